/*
 * Keeps one shared instance that drives six audio sources from a single volume slider, restores
 * that volume from player preferences at start, and saves each change back.
 */
using UnityEngine;
using UnityEngine.UI;

public class AudioManager : MonoBehaviour
{
    public static AudioManager am;
    public AudioSource audio背景音乐;
    public AudioSource audio常规按键音;
    public AudioSource audio升级;
    public AudioSource audio打造;
    public AudioSource audio哈哈;
    public AudioSource audio噢噢;

    public Slider audioSlider;

    private void Awake()
    {
        // The first instance to wake becomes am; any later one destroys its own object.
        if (am == null)
        {
            am = this;
        }
        else
        {
            Destroy(gameObject);
        }
    }
    void Start()
    {
        audioSlider.onValueChanged.AddListener(OnSlider音乐);
        初始化音量();
    }
    private void 初始化音量()
    {
        // 0.1 is used only when no volume was saved before.
        float 音量 = 0.1f;
        if (PlayerPrefs.HasKey("音量"))
        {
            音量 = PlayerPrefs.GetFloat("音量");
        }
        // The sources then read the slider's value, which the slider clamps to its range.
        audioSlider.value = 音量;
        audio背景音乐.volume = audioSlider.value;
        audio常规按键音.volume = audioSlider.value;
        audio升级.volume = audioSlider.value;
        audio打造.volume = audioSlider.value;
        audio哈哈.volume = audioSlider.value;
        audio噢噢.volume = audioSlider.value;
    }
    public void 常规按键音()
    {
        audio常规按键音.Play();
    }

    private void OnSlider音乐(float value)
    {
        audio背景音乐.volume = value;
        audio常规按键音.volume = value;
        audio升级.volume = value;
        audio打造.volume = value;
        audio哈哈.volume = value;
        audio噢噢.volume = value;
        // 保存音量设置
        PlayerPrefs.SetFloat("音量", value);
        // Saving writes the preference to disk immediately rather than at application exit.
        PlayerPrefs.Save();

    }



}
