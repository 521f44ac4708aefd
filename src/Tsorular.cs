/*
 * Serves the t-word set of a quiz: 20 prompts with matching answers, drawn at random without
 * repeats until the set is exhausted. Tsecenek keeps one flag per question, which is persisted
 * through PlayerPrefsX under the key held in name. Start picks secenek. soru then shows the
 * prompt, flags it and saves, while cevap and CevapKontrol check a typed word against the same
 * number. SilmeKontrol zeroes the flags after all 20 have been used, and Update reflects durum in
 * the image.
 */
using UnityEngine;

using UnityEngine.UI;
public class Tsorular : MonoBehaviour {

	/// <summary>
	/// Number of the question on screen, 1 to 20. soru and cevap switch on it.
	/// </summary>
	public int secenek;
	/// <summary>
	/// Result of the last check: 1 right, -1 wrong, 0 untouched.
	/// </summary>
	public int durum;
	public sorugonder_sc sorugonder;

	public Image resim;

	/// <summary>
	/// Index equals question number, so 21 slots cover questions 1 to 20 and slot 0 stays idle.
	/// </summary>
	public int[] Tsecenek = new int[21];
	/// <summary>
	/// Key for PlayerPrefsX load and save.
	/// </summary>
	string name = "Tsecenek";
	int sorusayisi = 20;
	

	/// <summary>
	/// Reset check first, then the saved flags overwrite the field unless the stored array came
	/// back empty.
	/// </summary>
	void Awake()
	{
		SilmeKontrol ();
		if (PlayerPrefsX.GetIntArray (name).Length != 0) {
			Tsecenek = PlayerPrefsX.GetIntArray(name);
		}
	}
	/// <summary>
	/// Clearing a full round before drawing keeps sonrakisoru from running out of free slots.
	/// </summary>
	void Start () {
		SilmeKontrol ();
		secenek = sonrakisoru ();
	}
	
	/// <summary>
	/// Each frame: reset check, then right or wrong sprite by durum. Nothing changes while durum is
	/// 0.
	/// </summary>
	void Update () {
		SilmeKontrol ();
		if(durum==1)
		{
			resim.sprite = sorugonder.dogru;
			
		}else if(durum==-1)
		{
			resim.sprite = sorugonder.yanlıs;
		}
	}
	/// <summary>
	/// Lets callers ask whether the current question is still waiting for an answer.
	/// </summary>
	public bool durumkontrol()
	{
		if (durum == 0) {
			return true;
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// Shows the pressed sprite. For a known number it flags the question and writes the array out
	/// before returning the prompt text.
	/// </summary>
	public string soru()
	{
		SilmeKontrol ();
		resim.sprite = sorugonder.basılı;
		switch (secenek) {
		case 1:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Arkalığı ve kolluğu olmayan iskemle ";
		case 2:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Alacakların toplanması";
		case 3:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Mal alıp karşılığında mal verme ";
		case 4:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Öğrenci";
		case 5:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Mersinin meşhur yemeği ";
		case 6:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Taşınmaz mülkiyet hakkında gösteren belge ";
		case 7:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Betimleme ";
		case 8:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Bir kümes hayvanı";
		case 9:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Havada tel üzerinde çalışan bir taşıma aracı ";
		case 10:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Gölgelik ";
		case 11:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Reaksiyon";
		case 12:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Özellikle sıcak ülkelerde yaşayan odun yiyici böcek ";
		case 13:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Isı ölçer ";
		case 14:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Kibirin tersi olan kelime ";
		case 15:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "İddia sav ";
		case 16:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Karşıtlık ";
		case 17:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Boru sesi ";
		case 18:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Kurnazlığı ile tanıdığımız hayvan ";
		case 19:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "İstem dışı kas devinimi ";
		case 20:
			Tsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Tsecenek);
			return "Boya inceltici ";
		// Returns empty text without flagging or saving.
		default:
			return string.Empty;
		}
	}
	/// <summary>
	/// a counts flagged slots among 1..20. Only when a reaches 20, the full set, are those slots
	/// zeroed.
	/// </summary>
	void SilmeKontrol()
	{
		int a = 0;
		for (int i = 1; i < Tsecenek.Length; i++) {
			if(Tsecenek[i]==1)
			{
				a = a + 1;
			}
		}
		if(a==Tsecenek.Length-1)
		{
			for(int i = 1;i<Tsecenek.Length;i++)
			{
				Tsecenek[i] = 0;
			}
		}
	}
	
	/// <summary>
	/// Draws from 1 to sorusayisi inclusive, because the int Random.Range excludes its upper bound,
	/// and keeps drawing while the slot is flagged.
	/// </summary>
	public int sonrakisoru()
	{
		int sorusecim = Random.Range (1, sorusayisi+1);
		while (Tsecenek [sorusecim] == 1) {
			sorusecim = Random.Range (1, sorusayisi+1);
		}
		return sorusecim;
	}
	
	/// <summary>
	/// Lowercase answer for the current number, kept in the same order as the prompts in soru.
	/// </summary>
	public string cevap()
	{
		switch (secenek) {
		case 1:
			return "tabure";
		case 2:
			return "tahsilat";
		case 3:
			return "takas";
		case 4:
			return "talebe";
		case 5:
			return "tantuni";
		case 6:
			return "tapu";
		case 7:
			return "tasvir";
		case 8:
			return "tavuk";
		case 9:
			return "teleferik";
		case 10:
			return "tente";
		case 11:
			return "tepki";
		case 12:
			return "termit";
		case 13:
			return "termometre";
		case 14:
			return "tevazu";
		case 15:
			return "tez";
		case 16:
			return "tezat";
		case 17:
			return "ti";
		case 18:
			return "tilki";
		case 19:
			return "tik";
		case 20:
			return "tiner";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// == compares strings exactly, so case and spacing must match. durum records the result for
	/// Update.
	/// </summary>
	public bool CevapKontrol(string Gelencevap)
	{
		if (Gelencevap == cevap()) {
			durum = 1;
			return true;
		} else {
			durum = -1;
			return false;
		}
	}
}
