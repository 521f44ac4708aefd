// The start: does the engine's part for the scene oyunsahne in a terminal. It builds the scene,
// runs about 30 frames a second in real time and turns each typed line into a button or a key.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

// Invariant culture makes "90.5" read the same under every locale; a non-number throws before the
// scene is built.
float surei = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 120;

BlockingCollection<string> satirlar = new BlockingCollection<string>();
// ReadLine blocks, so it runs off the frame loop; as a background thread it never keeps the
// process alive.
new Thread(() =>
{
    string okunan;
    while ((okunan = Console.ReadLine()) != null)
    {
        satirlar.Add(okunan);
    }
    satirlar.CompleteAdding();
}) { IsBackground = true }.Start();

sorugonder_sc oyun = OyunSahnesi.Kur(surei);
string oncekiEkran = null;
string oncekiToast = "";
Stopwatch saat = Stopwatch.StartNew();
double oncekiKare = 0;
while (true)
{
    Thread.Sleep(33);
    // One line per frame: lines pasted together land in consecutive frames, each after the
    // previous one's frame has run.
    if (satirlar.TryTake(out string satir))
    {
        Uygula(oyun, satir);
    }
    // At the end of input a round in play still runs to its exit panel, then the start ends.
    else if (satirlar.IsCompleted && !(oyun.sayacbasladı || (oyun.oyunbitti && !oyun.cikpanel.activeSelf)))
    {
        break;
    }
    double simdi = saat.Elapsed.TotalSeconds;
    // The delta comes from the real clock, so a slow frame adds its full length to game time.
    Engine.RunFrame((float)(simdi - oncekiKare));
    oncekiKare = simdi;

    string toast = GameObject.FindGameObjectWithTag("Ttext").GetComponent<Text>().text;
    // Compared without the timer text, so a ticking clock alone prints nothing new.
    string ekran = Ekran(oyun, "");
    if (ekran != oncekiEkran || toast != oncekiToast)
    {
        Console.Write(Ekran(oyun, oyun.SayacT.text));
        if (toast != oncekiToast)
        {
            Console.WriteLine("Toast: " + toast);
        }
        oncekiEkran = ekran;
        oncekiToast = toast;
    }

    if (Application.quitRequested)
    {
        break;
    }
    if (Application.levelRequested != null)
    {
        string sahne = Application.levelRequested;
        Application.levelRequested = null;
        if (sahne != "oyunsahne")
        {
            Console.WriteLine("Scene " + sahne + ": the main menu is not part of this code.");
            break;
        }
        Engine.DestroyAll();
        oyun = OyunSahnesi.Kur(surei);
        // Null forces the rebuilt scene to print.
        oncekiEkran = null;
    }
}
PlayerPrefs.Save();

static void Uygula(sorugonder_sc oyun, string satir)
{
    switch (satir)
    {
        case "/baslat":
            oyun.Baslat();
            break;
        case "/pas":
            oyun.PasTus();
            break;
        case "/esc":
            Input.PressKey(KeyCode.Escape);
            break;
        case "/tekrar":
            oyun.tekraroyna();
            break;
        case "/anamenu":
            oyun.anamenutus();
            break;
        default:
            oyun.gelenkutu.text = satir;
            oyun.tusses();
            oyun.OnaylaTus();
            break;
    }
}

static string Ekran(sorugonder_sc oyun, string sure)
{
    StringBuilder ekran = new StringBuilder("----\n");
    ekran.Append("Soru: ").Append(oyun.SoruText.text).Append('\n');
    ekran.Append("Süre ").Append(sure).Append(" | ").Append(oyun.ParaT.text).Append(" | ")
        .Append(oyun.TparaT.text).Append(" | ").Append(oyun.DogruT.text).Append('\n');
    if (oyun.KparaT.text != "")
    {
        ekran.Append("Toplam: ").Append(oyun.KparaT.text).Append('\n');
    }
    ekran.Append("Giriş paneli ").Append(oyun.GirisPanel.activeSelf ? "açık" : "kapalı")
        .Append(", çıkış paneli ").Append(oyun.cikpanel.activeSelf ? "açık" : "kapalı").Append('\n');
    dynamic[] setler = OyunSahnesi.Setler(oyun);
    for (int i = 0; i < setler.Length; i++)
    {
        Image resim = setler[i].resim;
        // A line break after the eleventh letter, K, splits the 21 into 11 and 10.
        ekran.Append(OyunSahnesi.Harfler[i]).Append(':').Append(resim.sprite.name).Append(i == 10 ? '\n' : ' ');
    }
    return ekran.Append('\n').ToString();
}
