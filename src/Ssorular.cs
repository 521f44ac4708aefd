/*
 * Holds the quiz's s-word questions: 23 prompts, each paired with one expected answer, with rounds
 * that never repeat a question until all have been shown. Start draws a question number into
 * secenek. soru returns its prompt and marks it in Ssecenek, which is saved through PlayerPrefsX
 * under the key in name. cevap gives the expected word for the same number, and CevapKontrol
 * compares a typed answer with it and records the outcome in durum. Update reads durum every frame
 * to swap the image between the right and wrong sprites from sorugonder.
 */
using UnityEngine;

using UnityEngine.UI;

public class Ssorular : MonoBehaviour {
	
	/// <summary>
	/// Question number shared by soru and cevap. Valid range is 1 to 23; 0 or anything larger falls
	/// to the empty-string default.
	/// </summary>
	public int secenek;
	/// <summary>
	/// 0 means not yet answered, 1 correct, -1 wrong. Only CevapKontrol sets it in this class.
	/// </summary>
	public int durum;
	public sorugonder_sc sorugonder;

	public Image resim;

	/// <summary>
	/// Asked flags by question number, 24 slots for 23 questions because index 0 is left unused.
	/// </summary>
	public int[] Ssecenek = new int[24];
	/// <summary>
	/// Storage key for the flag array.
	/// </summary>
	string name = "Ssecenek";
	int sorusayisi = 23;
	

	/// <summary>
	/// The loaded array replaces the one the reset check just examined, so it is checked again in
	/// Start.
	/// </summary>
	void Awake()
	{
		SilmeKontrol ();
		if (PlayerPrefsX.GetIntArray (name).Length != 0) {
			Ssecenek = PlayerPrefsX.GetIntArray(name);
		}
	}
	/// <summary>
	/// The order matters: sonrakisoru spins until it meets a zero slot, and the reset beforehand
	/// guarantees one exists when every flag was set.
	/// </summary>
	void Start () {
		SilmeKontrol ();
		secenek = sonrakisoru ();
	}
	
	/// <summary>
	/// A nonzero durum overrides the pressed sprite on every frame after an answer.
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
	/// Returns durum == 0 as a bool: true before an answer is checked, false after.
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
	/// Each valid case flags its own slot and persists the full array before returning the text, so
	/// a question counts as used even if it is never answered.
	/// </summary>
	public string soru()
	{
		SilmeKontrol ();
		resim.sprite = sorugonder.basılı;
		switch (secenek) {
		case 1:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "El Yıkanırken Kullanılan Temizlik Maddesinin Genel adı";
		case 2:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Karaciğerin salgıladığı sindirim suyunun adı ";
		case 3:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Dünyanın en büyük çölü ";
		case 4:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Erkeklerde yanak ve çenede çıkan kıl ";
		case 5:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Durgun ";
		case 6:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "İlkel nehir taşıma aracı ";
		case 7:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Epilepsi ";
		case 8:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "İçtenlik ";
		case 9:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Gürcistan ile aramızdaki sınır kapısı hangisidir? ";
		case 10:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Doğal set ";
		case 11:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Taşla ve sekerek oynanan oyun ";
		case 12:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Gökyüzü ";
		case 13:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Kent şehri ";
		case 14:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Sıtma mikrobunu bulaştıran hayvan ";
		case 15:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "İlk karşıtı ";
		case 16:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Kalın değnek ";
		case 17:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Mesul ";
		case 18:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Beden eğitimi";
		case 19:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Haraketli Olmayan ";
		case 20:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Soru ";
		case 21:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Erkek Ördek";
		case 22:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Arz etme";
		case 23:
			Ssecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Ssecenek);
			return "Kale duvarı";
		// No flag is set for an out-of-range number.
		default:
			return string.Empty;
		}
	}
	/// <summary>
	/// Starts a new round when slots 1 through 23 are all flagged, by zeroing those same slots.
	/// </summary>
	void SilmeKontrol()
	{
		int a = 0;
		for (int i = 1; i < Ssecenek.Length; i++) {
			if(Ssecenek[i]==1)
			{
				a = a + 1;
			}
		}
		// Example: Length 24 means a == 23 is needed, that is every question asked.
		if(a==Ssecenek.Length-1)
		{
			for(int i = 1;i<Ssecenek.Length;i++)
			{
				Ssecenek[i] = 0;
			}
		}
	}
	
	/// <summary>
	/// Draws uniformly among question numbers, rejecting those already flagged.
	/// </summary>
	public int sonrakisoru()
	{
		// The int overload of Random.Range excludes its maximum, hence the +1: results run from 1
		// to 23.
		int sorusecim = Random.Range (1, sorusayisi+1);
		// Rejection loop. The more questions are flagged, the more draws it takes on average; with
		// one free slot left, it takes 23 on average.
		while (Ssecenek [sorusecim] == 1) {
			sorusecim = Random.Range (1, sorusayisi+1);
		}
		return sorusecim;
	}
	
	/// <summary>
	/// Answers are lowercase and indexed exactly like the prompts in soru.
	/// </summary>
	public string cevap()
	{
		switch (secenek) {
		case 1:
			return "sabun";
		case 2:
			return "safra";
		case 3:
			return "sahra";
		case 4:
			return "sakal";
		case 5:
			return "sakin";
		case 6:
			return "sal";
		case 7:
			return "sara";
		case 8:
			return "samimiyet";
		case 9:
			return "sarp";
		case 10:
			return "seki";
		case 11:
			return "seksek";
		case 12:
			return "sema";
		case 13:
			return "site";
		case 14:
			return "sivrisinek";
		case 15:
			return "son";
		case 16:
			return "sopa";
		case 17:
			return "sorumlu";
		case 18:
			return "spor";
		case 19:
			return "statik";
		case 20:
			return "sual";
		case 21:
			return "suna";
		case 22:
			return "sunma";
		case 23:
			return "sur";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// Ordinal, case-sensitive match: extra spaces or capitals count as wrong and set durum to -1.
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
