/*
 * These xunit tests build AudioManager through Program.Load. xunit makes a new instance of the
 * class for each test, so the constructor clears the static field and the stored preferences
 * before every test. The tests then check the restored volume, the volume set and saved by the
 * slider, the button sound, and that a second load marks itself destroyed.
 */
using UnityEngine;
using Xunit;

public class AudioManagerTests
{
    public AudioManagerTests()
    {
        AudioManager.am = null;
        PlayerPrefs.store.Clear();
    }

    static void AssertVolumes(float expected, AudioManager am) =>
        Assert.All(new[] { am.audio背景音乐, am.audio常规按键音, am.audio升级, am.audio打造, am.audio哈哈, am.audio噢噢 }, source => Assert.Equal(expected, source.volume));

    /// <summary>
    /// With nothing saved the expected volume is 0.1; a saved 0.7 stays 0.7, and a saved 3 is
    /// expected to come back as 1.
    /// </summary>
    [Theory]
    [InlineData(null, 0.1f)]
    [InlineData(0.7f, 0.7f)]
    [InlineData(3f, 1f)]
    public void StartRestoresVolume(float? saved, float expected)
    {
        if (saved != null)
        {
            PlayerPrefs.SetFloat("音量", saved.Value);
        }
        AssertVolumes(expected, Program.Load());
    }

    [Fact]
    public void SliderSetsAndSavesVolume()
    {
        var am = Program.Load();
        am.audioSlider.value = 0.5f;
        AssertVolumes(0.5f, am);
        Assert.Equal(0.5f, PlayerPrefs.GetFloat("音量"));
    }

    [Fact]
    public void ButtonSoundPlays()
    {
        var am = Program.Load();
        am.常规按键音();
        Assert.True(am.audio常规按键音.isPlaying);
    }

    [Fact]
    public void LaterInstanceDestroysItself()
    {
        var first = Program.Load();
        // The second Load runs while the first instance is still held, so its GameObject is
        // expected to be flagged destroyed while the static field keeps the first.
        Assert.True(Program.Load().gameObject.destroyed);
        Assert.Same(first, AudioManager.am);
    }
}
