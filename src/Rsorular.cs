/*
 * Runs a one-word quiz whose expected answers all start with r. It picks a question that has not
 * been asked yet, returns its prompt and answer, checks a typed answer and shows a right or wrong
 * sprite. Each asked question gets a 1 in Rsecenek at its own index. PlayerPrefsX saves that array
 * under the key in name, so the marks survive between sessions. SilmeKontrol clears all marks once
 * every question has been asked, and soru, cevap and CevapKontrol all read the same secenek chosen
 * in Start.
 */
using UnityEngine;

using UnityEngine.UI;

public class Rsorular : MonoBehaviour {

	/// <summary>
	/// Current question number, 1 to 19. Any other value makes soru and cevap return an empty
	/// string.
	/// </summary>
	public int secenek;
	/// <summary>
	/// Answer state: 0 before CevapKontrol runs, 1 after a correct answer, -1 after a wrong one.
	/// Update turns it into a sprite.
	/// </summary>
	public int durum;
	public sorugonder_sc sorugonder;

	public Image resim;

	/// <summary>
	/// One slot per question, indexed by question number. Slot 0 is never used, so the length is
	/// the question count plus one (20 for 19 questions).
	/// </summary>
	public int[] Rsecenek = new int[20];
	/// <summary>
	/// PlayerPrefsX key under which the asked marks are stored.
	/// </summary>
	string name = "Rsecenek";
	int sorusayisi = 19;


	/// <summary>
	/// The reset check here runs on the initial array. A stored array, when one exists, then
	/// replaces it, and an empty stored result leaves the initial array in place.
	/// </summary>
	void Awake()
	{
		SilmeKontrol ();
		if (PlayerPrefsX.GetIntArray (name).Length != 0) {
			Rsecenek = PlayerPrefsX.GetIntArray(name);
		}
	}
	/// <summary>
	/// Resets marks first so that sonrakisoru, which loops until it finds a zero slot, has at least
	/// one to find.
	/// </summary>
	void Start () {
		SilmeKontrol ();
		secenek = sonrakisoru ();
	}
	
	/// <summary>
	/// Repeats the reset check every frame, then shows the correct or wrong sprite. When durum is 0
	/// it leaves whatever sprite soru set.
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
	/// True only while the current question is still unanswered (durum 0).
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
	/// Shows the pressed sprite, marks the current question as asked and saves the whole array at
	/// once, then returns the prompt. The mark is written when the question is shown, not when it
	/// is answered.
	/// </summary>
	public string soru()
	{
		SilmeKontrol ();
		resim.sprite = sorugonder.basılı;
		switch (secenek) {
		case 1:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Açı birimi";
		case 2:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Huzurlu";
		case 3:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "İslamiyette oruç tutulan ay ";
		case 4:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Füzelerin kalkış pistine verilen ad ";
		case 5:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Akla ve mantığa uygun akılcı";
		case 6:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Nazım Hikmet'in soyadı";
		case 7:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Bir edebiyat akımı";
		case 8:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Gerçek";
		case 9:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Halk oylaması ";
		case 10:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Hukuk kurallarına göre yapılan düzenlemeler ";
		case 11:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Bir anlaşma gereği teminat olarak elde tutulan kimse ";
		case 12:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Bir şarkıcının okuduğu şarkıların tümü";
		case 13:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Deprem ölçü birimi nedir? ";
		case 14:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Düzenli aralıklarla tekrarlanan";
		case 15:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "En çok yağış alan ilimiz ";
		case 16:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Satrançta şah ile filin yer değiştirmesine ne ad verilir? ";
		case 17:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Bir edebi anlatım biçimi ";
		case 18:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Bir tür basım makinası";
		case 19:
			Rsecenek [secenek] = 1;
			PlayerPrefsX.SetIntArray (name, Rsecenek);
			return "Evlenmeyen hristiyan din adamları papazlar keşişler ";
		// Unknown numbers mark nothing and save nothing.
		default:
			return string.Empty;
		}
	}
	/// <summary>
	/// Counts marks in slots 1 to Length-1. When all are marked (19 of 19 here) it zeroes them so a
	/// new round starts. Slot 0 is skipped by both loops. The cleared array is not saved here; the
	/// next soru call saves it.
	/// </summary>
	void SilmeKontrol()
	{
		int a = 0;
		for (int i = 1; i < Rsecenek.Length; i++) {
			if(Rsecenek[i]==1)
			{
				a = a + 1;
			}
		}
		if(a==Rsecenek.Length-1)
		{
			for(int i = 1;i<Rsecenek.Length;i++)
			{
				Rsecenek[i] = 0;
			}
		}
	}
	
	public int sonrakisoru()
	{
		// Random.Range with int arguments excludes the upper bound, so sorusayisi+1 yields 1 to 19
		// inclusive.
		int sorusecim = Random.Range (1, sorusayisi+1);
		// Redraws until an unmarked slot comes up. With 18 of 19 marked, each draw has a 1 in 19
		// chance of ending the loop.
		while (Rsecenek [sorusecim] == 1) {
			sorusecim = Random.Range (1, sorusayisi+1);
		}
		return sorusecim;
	}
	
	/// <summary>
	/// Expected lowercase answer for secenek. Its case numbers must match the prompts in soru.
	/// </summary>
	public string cevap()
	{
		switch (secenek) {
		case 1:
			return "radyan";
		case 2:
			return "rahat";
		case 3:
			return "ramazan";
		case 4:
			return "rampa";
		case 5:
			return "rasyonel";
		case 6:
			return "ran";
		case 7:
			return "realizm";
		case 8:
			return "reel";
		case 9:
			return "referandum";
		case 10:
			return "reform";
		case 11:
			return "rehine";
		case 12:
			return "repertuar";
		case 13:
			return "richter";
		case 14:
			return "ritmik";
		case 15:
			return "rize";
		case 16:
			return "rok";
		case 17:
			return "roman";
		case 18:
			return "rotatif";
		case 19:
			return "ruhban";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// String == is exact and case-sensitive, so "Radyan" fails against "radyan". The outcome is
	/// kept in durum for Update to display.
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
