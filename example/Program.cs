/*
 * Runs AudioManager outside Unity: Load builds one by reflection, each command-line argument is
 * parsed and set on its slider, and the output shows the volume, the saved preference, the button
 * sound, a second Load's destroyed flag and the volume after a fresh start.
 */
using static System.Reflection.BindingFlags;
using UnityEngine;

var am = Load();
Console.WriteLine("start: " + am.audio背景音乐.volume);
foreach (var arg in args)
{
    am.audioSlider.value = float.Parse(arg);
    Console.WriteLine($"volume: {am.audio背景音乐.volume}, saved: {PlayerPrefs.GetFloat("音量")}");
}
am.常规按键音();
Console.WriteLine("playing: " + am.audio常规按键音.isPlaying);
Console.WriteLine("destroyed: " + Load().gameObject.destroyed);
AudioManager.am = null;
Console.WriteLine("restored: " + Load().audio背景音乐.volume);

partial class Program
{
    public static AudioManager Load()
    {
        var am = new AudioManager();
        foreach (var field in typeof(AudioManager).GetFields(Public | Instance))
        {
            // Each public instance field, including the inherited gameObject, gets a new object
            // from its parameterless constructor.
            field.SetValue(am, Activator.CreateInstance(field.FieldType));
        }
        foreach (var message in new[] { "Awake", "Start" })
        {
            // Checked before each message, so Start is skipped once Awake has marked the
            // GameObject destroyed.
            if (!am.gameObject.destroyed)
            {
                typeof(AudioManager).GetMethod(message, NonPublic | Instance).Invoke(am, null);
            }
        }
        return am;
    }
}
