/*
 * Checks that PlayerPrefsX arrays and Vector3 values written through PlayerPrefs come back
 * unchanged, and how empty writes and missing keys behave. xUnit builds a new class instance for
 * each test, so the constructor clears the prefs before every test. Parallel runs are switched off
 * because every test reads and clears the one static PlayerPrefs store.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// PlayerPrefsX through the PlayerPrefs stand-in, from cleared prefs.
/// </summary>
public class PlayerPrefsXTests
{
    public PlayerPrefsXTests()
    {
        // Without this, keys such as "i" left by one test would change what another test reads
        // back.
        PlayerPrefs.DeleteAll();
    }

    [Fact]
    public void DizilerVeVector3KaydedilipAynenOkunur()
    {
        Assert.True(PlayerPrefsX.SetBoolArray("b", true, false, true));
        Assert.True(PlayerPrefsX.SetIntArray("i", 0, 1, -7));
        Assert.True(PlayerPrefsX.SetFloatArray("f", 1.5f, -0.25f));
        Assert.True(PlayerPrefsX.SetStringArray("s", "bir", "iki üç"));
        Assert.True(PlayerPrefsX.SetStringArray("s2", ',', "a", "b"));
        Assert.True(PlayerPrefsX.SetVector3("v", new Vector3(1, 2.5f, -3)));

        Assert.Equal(new[] { true, false, true }, PlayerPrefsX.GetBoolArray("b"));
        Assert.Equal(new[] { 0, 1, -7 }, PlayerPrefsX.GetIntArray("i"));
        Assert.Equal(new[] { 1.5f, -0.25f }, PlayerPrefsX.GetFloatArray("f"));
        Assert.Equal(new[] { "bir", "iki üç" }, PlayerPrefsX.GetStringArray("s"));
        Assert.Equal(new[] { "a", "b" }, PlayerPrefsX.GetStringArray("s2", ','));
        Vector3 v = PlayerPrefsX.GetVector3("v");
        Assert.Equal((1f, 2.5f, -3f), (v.x, v.y, v.z));
        // A stored array comes back at its stored length, whatever the defaults say.
        Assert.Equal(new[] { 0, 1, -7 }, PlayerPrefsX.GetIntArray("i", 9, 5));
    }

    [Fact]
    public void BosDiziYazilmazEksikAnahtarBosYaDaVarsayilanVerir()
    {
        PlayerPrefsX.SetIntArray("i", 4);
        Assert.False(PlayerPrefsX.SetIntArray("i"));
        Assert.False(PlayerPrefsX.SetBoolArray("b"));
        Assert.False(PlayerPrefsX.SetFloatArray("f"));
        Assert.False(PlayerPrefsX.SetStringArray("s"));
        Assert.Equal(new[] { 4 }, PlayerPrefsX.GetIntArray("i"));
        Assert.False(PlayerPrefs.HasKey("b"));

        Assert.Empty(PlayerPrefsX.GetBoolArray("yok"));
        Assert.Empty(PlayerPrefsX.GetFloatArray("yok"));
        Assert.Empty(PlayerPrefsX.GetStringArray("yok"));
        // A missing key gives an array of the requested length, filled with the default value: 9
        // twice gives { 9, 9 }.
        Assert.Equal(new[] { 9, 9 }, PlayerPrefsX.GetIntArray("yok", 9, 2));
        Assert.Equal(new[] { true, true }, PlayerPrefsX.GetBoolArray("yok", true, 2));
        Assert.Equal(new[] { 0.5f }, PlayerPrefsX.GetFloatArray("yok", 0.5f, 1));
        Assert.Equal(new[] { "x", "x" }, PlayerPrefsX.GetStringArray("yok", "x", 2));
        // A missing or short entry gives zero instead of throwing.
        PlayerPrefsX.SetFloatArray("kisa", 1f, 2f);
        // The entry holds two floats, and a Vector3 needs three.
        Assert.Equal(Vector3.zero, PlayerPrefsX.GetVector3("kisa"));
        Assert.Equal(Vector3.zero, PlayerPrefsX.GetVector3("yok"));
    }
}
