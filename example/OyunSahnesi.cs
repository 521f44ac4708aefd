using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the scene oyunsahne in code, as the scene file would: the controller, the 21 letter sets
/// and the objects they point at. Art is not part of this code, so every sprite is a blank one.
/// </summary>
public static class OyunSahnesi
{
    public static sorugonder_sc Kur(float surei)
    {
        new GameObject("ToastText") { tag = "Ttext" }.AddComponent<Text>();
        new GameObject("ToastPanel") { tag = "Tpanel" }.AddComponent<Animator>();

        sorugonder_sc oyun = new GameObject("oyun").AddComponent<sorugonder_sc>();
        oyun.surei = surei;
        oyun.basılı = new Sprite { name = "basılı" };
        oyun.normal = new Sprite { name = "normal" };
        oyun.yanlıs = new Sprite { name = "yanlıs" };
        oyun.pas = new Sprite { name = "pas" };
        oyun.dogru = new Sprite { name = "dogru" };
        oyun.SoruText = Bilesen<Text>("SoruText");
        oyun.SayacT = Bilesen<Text>("SayacT");
        oyun.ParaT = Bilesen<Text>("ParaT");
        oyun.TparaT = Bilesen<Text>("TparaT");
        oyun.KparaT = Bilesen<Text>("KparaT");
        oyun.DogruT = Bilesen<Text>("DogruT");
        oyun.gelenkutu = Bilesen<InputField>("gelenkutu");
        oyun.GirisPanel = new GameObject("GirisPanel");
        oyun.cikpanel = new GameObject("cikpanel");
        oyun.para50ekleanim = Bilesen<Animator>("para50ekleanim");
        oyun.paraKTekleanim = Bilesen<Animator>("paraKTekleanim");
        oyun.pass = Bilesen<AudioSource>("pass");
        oyun.dogruss = Bilesen<AudioSource>("dogruss");
        oyun.yanlıss = Bilesen<AudioSource>("yanlıss");
        oyun.tuss = Bilesen<AudioSource>("tuss");

        oyun.Asorular = Harf<Asorular>(oyun, "A");
        oyun.Bsorular = Harf<Bsorular>(oyun, "B");
        oyun.Csorular = Harf<Csorular>(oyun, "C");
        oyun.Dsorular = Harf<Dsorular>(oyun, "D");
        oyun.Esorular = Harf<Esorular>(oyun, "E");
        oyun.Fsorular = Harf<Fsorular>(oyun, "F");
        oyun.Gsorular = Harf<Gsorular>(oyun, "G");
        oyun.Hsorular = Harf<Hsorular>(oyun, "H");
        oyun.İsorular = Harf<İsorular>(oyun, "İ");
        oyun.Ksorular = Harf<Ksorular>(oyun, "K");
        oyun.Lsorular = Harf<Lsorular>(oyun, "L");
        oyun.Msorular = Harf<Msorular>(oyun, "M");
        oyun.Nsorular = Harf<Nsorular>(oyun, "N");
        oyun.Osorular = Harf<Osorular>(oyun, "O");
        oyun.Psorular = Harf<Psorular>(oyun, "P");
        oyun.Rsorular = Harf<Rsorular>(oyun, "R");
        oyun.Ssorular = Harf<Ssorular>(oyun, "S");
        oyun.Tsorular = Harf<Tsorular>(oyun, "T");
        oyun.Usorular = Harf<Usorular>(oyun, "U");
        oyun.Vsorular = Harf<Vsorular>(oyun, "V");
        oyun.Zsorular = Harf<Zsorular>(oyun, "Z");
        return oyun;
    }

    /// <summary>
    /// The letters of the 21 slots, slot 1 first.
    /// </summary>
    public const string Harfler = "ABCDEFGHİKLMNOPRSTUVZ";

    /// <summary>
    /// The letter sets in slot order, as Harfler lists them.
    /// </summary>
    public static dynamic[] Setler(sorugonder_sc o)
    {
        return new dynamic[]
        {
            o.Asorular, o.Bsorular, o.Csorular, o.Dsorular, o.Esorular, o.Fsorular, o.Gsorular,
            o.Hsorular, o.İsorular, o.Ksorular, o.Lsorular, o.Msorular, o.Nsorular, o.Osorular,
            o.Psorular, o.Rsorular, o.Ssorular, o.Tsorular, o.Usorular, o.Vsorular, o.Zsorular
        };
    }

    static T Bilesen<T>(string ad) where T : Component, new()
    {
        return new GameObject(ad).AddComponent<T>();
    }

    /// <summary>
    /// One letter set, pointing at the controller and at an image of its own that starts on normal.
    /// </summary>
    static T Harf<T>(sorugonder_sc oyun, string harf) where T : MonoBehaviour, new()
    {
        T set = Bilesen<T>(harf + "sorular");
        Image resim = Bilesen<Image>(harf);
        resim.sprite = oyun.normal;
        dynamic alanlar = set;
        alanlar.sorugonder = oyun;
        alanlar.resim = resim;
        return set;
    }
}
