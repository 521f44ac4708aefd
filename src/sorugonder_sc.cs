/*
 * Runs a timed quiz round over 21 question sets held in inspector fields, visited in a fixed cycle
 * by the index harfsayisi. Baslat shows the first question and starts the countdown. Update then
 * ticks the timer, refreshes the money and record labels, and calls sorugonder every frame;
 * sorugonder either shows the current set's question or steps past a set whose durumkontrol is
 * false. OnaylaTus and PasTus advance the index after an answer or a pass. When every set reports
 * false or the timer runs out, the round ends once: earnings move into the saved total, the
 * leaderboard is updated and interstitials are shown.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

//oyun açıldığı ilk an soruları  başlatcak

public class sorugonder_sc : MonoBehaviour {

	int rndsecenek;

	/// <summary>
	/// The 21 question sets. sorugonder, OnaylaTus and PasTus address them by harfsayisi in the
	/// order A, B, C, D, E, F, G, H, İ, K, L, M, N, O, P, R, S, T, U, V, Z (1 to 21), not in field
	/// order.
	/// </summary>
	public Zsorular Zsorular;
	public Vsorular Vsorular;
	public Usorular Usorular;
	public Tsorular Tsorular;
	public Ssorular Ssorular;
	public Rsorular Rsorular;
	public Psorular Psorular;
	public Osorular Osorular;
	public Nsorular Nsorular;
	public Msorular Msorular;
	public Lsorular Lsorular;
	public Ksorular Ksorular;
	public İsorular İsorular;
	public Hsorular Hsorular;
	public Gsorular Gsorular;
	public Fsorular Fsorular;
	public Esorular Esorular;
	public Dsorular Dsorular;
	public Csorular Csorular;
	public Bsorular Bsorular;
	public Asorular Asorular;

	/// <summary>
	/// Seconds left in the round; counts down in Update only while sayacbasladı is true, and is
	/// reset to surei when it drops below zero.
	/// </summary>
	public float sayac;
	/// <summary>
	/// Round length in seconds, copied into sayac by SayacBaslat and again after a timeout.
	/// </summary>
	public float surei;

	/// <summary>
	/// 1-based index of the current question set, from 1 to 21. sorugonder can leave it at 22 after
	/// stepping past the last set; harfsayisikontrol wraps it back to 1 on the next call, and a
	/// switch that sees 22 matches no case.
	/// </summary>
	public int harfsayisi = 1;
	public Text SoruText;
	/// <summary>
	/// Lowercased copy of the input field text, refreshed every frame and again in OnaylaTus just
	/// before checking.
	/// </summary>
	public string gelencevap;
	public InputField gelenkutu;
	/// <summary>
	/// Gates the countdown, the per-frame sorugonder calls, and the answer and pass buttons; false
	/// before Baslat and after the round ends.
	/// </summary>
	public bool sayacbasladı=false;
	/// <summary>
	/// Double-press exit state: this flag runs a 3-second countdown in cikissayac, and escsayisi
	/// counts the presses made within that window.
	/// </summary>
	public bool cıkıssayacbasladı=false;
	public float cikissayac=3;
	/// <summary>
	/// Set when every set reports durumkontrol false or the timer runs out. Nothing here sets it
	/// back to false, so it holds until the scene reloads.
	/// </summary>
	public bool oyunbitti=false;
	public Sprite basılı;
	public Sprite normal;
	public Sprite yanlıs;
	public Sprite pas;
	public Sprite dogru;
	public int escsayisi=0;
	/// <summary>
	/// Whole minutes and leftover seconds of sayac, recomputed each frame for SayacT.
	/// </summary>
	public int tamkisimsayac;
	public int ikincikisimsayac;
	public Text SayacT;
	public Text ParaT;
	public Text TparaT;
	public Text KparaT;
	public Text DogruT;
	/// <summary>
	/// Money earned this round, 50 per correct answer; moved into toplampara and zeroed one second
	/// after the round ends.
	/// </summary>
	public int kazanılanpara;
	/// <summary>
	/// Running total saved in PlayerPrefs under "toplampara" and reported to the leaderboard.
	/// </summary>
	public int toplampara;
	/// <summary>
	/// Makes oyunbittikontrol's end-of-round work run once, even though oyunbitti stays true and
	/// Update calls it every frame.
	/// </summary>
	public bool oyunbittikontrolbool=false;
	public Animator para50ekleanim;
	public Animator paraKTekleanim;
	public GameObject GirisPanel;
	public GameObject cikpanel;
	/// <summary>
	/// Created and loaded in Start, shown at the round's end and destroyed in OnDestroy.
	/// </summary>
	private InterstitialAd interstitial;
	/// <summary>
	/// Correct answers this round; compared with the best stored under "dogrusayisi".
	/// </summary>
	public int dogrusayisi;
	public AudioSource pass;
	public AudioSource dogruss;
	public AudioSource yanlıss;
	public AudioSource tuss;

	/// <summary>
	/// Restarts the round countdown from surei and lets Update tick it; calling it again just
	/// resets the clock.
	/// </summary>
	public void SayacBaslat(){
	
	sayac=surei;
	sayacbasladı=true;
	}
	public void tusses(){

		tuss.Play();
	}


	/// <summary>
	/// Handles Escape as a double press. The first press opens a 3-second window, and a second
	/// press quits if it comes before Update sees cikissayac drop below zero. Each press resets
	/// cikissayac to 3. Example: presses at t=0 and t=2 quit. Presses at t=0 and t=4 do not,
	/// because at about t=3 Update reset escsayisi to 0, so the second press counts as a new first
	/// press.
	/// </summary>
	public void CikisSayacBaslat(){
		
		escsayisi++;
		Toast.Gonder (" Çıkmak İçin Tekrar Basınız...",0.4f);
		cikissayac = 3;
		if (escsayisi == 1) {
			cıkıssayacbasladı = true;

		}
		if (escsayisi == 2 && cikissayac>0) {
			Application.Quit ();
		}


	}
	/// <summary>
	/// Sets up and activates Play Games in Awake so it is in place before Start calls
	/// Social.ReportScore.
	/// </summary>
	void Awake(){
		GooglePlayGames.BasicApi.PlayGamesClientConfiguration configuration =
			new GooglePlayGames.BasicApi.PlayGamesClientConfiguration.Builder()
			.Build();
		GooglePlayGames.PlayGamesPlatform.InitializeInstance(configuration);
		// recommended for debugging:
		GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;
		// Activate the Google Play Games platform
		GooglePlayGames.PlayGamesPlatform.Activate();

	}
	/// <summary>
	/// Starts the round: shows the question for the current harfsayisi, starts the timer and hides
	/// the entry panel. Until this runs, sayacbasladı is false, so answers and passes are ignored.
	/// </summary>
	public void Baslat(){

		sorugonder();
		SayacBaslat();
		GirisPanel.SetActive(false);
	}
	/// <summary>
	/// Requests the interstitial at scene start so it has time to load before the round ends. It
	/// then reads the saved total (PlayerPrefs returns 0 when the key is missing) and reports it to
	/// the leaderboard.
	/// </summary>
	void Start(){
	
		
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";
		interstitial = new InterstitialAd(adUnitId);

		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request);


		cikpanel.SetActive(false);
		toplampara = PlayerPrefs.GetInt ("toplampara");
		Social.ReportScore(toplampara, GPGSIds.leaderboard_kasalar, (bool success) => {
			// handle success or failure
		});
		oyunbittikontrolbool = false;
		}
	/// <summary>
	/// The scene's interstitial goes with the scene, so replays do not pile up ads.
	/// </summary>
	void OnDestroy(){
		interstitial.Destroy ();
	}
	/// <summary>
	/// Called by name through Invoke one second after the round ends, so it must keep this exact
	/// name. Moves the round's money into the saved total, zeroes it, and reports the new total.
	/// </summary>
	void paraekletoplam(){
		toplampara +=kazanılanpara;
		PlayerPrefs.SetInt ("toplampara",toplampara);
		kazanılanpara = 0;
		Toast.Gonder (" Kazanılan Para Kasaya Aktarıldı.",0.75f);
		dogruss.Play();
		Social.ReportScore(toplampara, GPGSIds.leaderboard_kasalar, (bool success) => {
			// handle success or failure
		});

	}
	/// <summary>
	/// Called by name through Invoke two seconds after the round ends, one second after the money
	/// transfer.
	/// </summary>
	void cikpanelac(){

		cikpanel.SetActive (true);
	}
	void reklamgoster(){

	}
	/// <summary>
	/// Ends the round once. It stops the timer and shows the round's earnings in KparaT before
	/// paraekletoplam zeroes them a second later. The exit panel appears a second after that, and
	/// the ads are shown. The guard flag turns later calls from Update into no-ops.
	/// </summary>
	void oyunbittikontrol(){


		if (oyunbittikontrolbool==false) {
			sayacbasladı = false;
			SoruText.text = "Oyun Bitti!";

			KparaT.text = kazanılanpara.ToString () + " ₺";
			paraKTekleanim.Play ("Tparaanim");

			Invoke ("paraekletoplam", 1f);
			Invoke ("cikpanelac", 2f);

			// Two interstitials are requested here: the one behind ReklamScript and this scene's
			// own one.
			ReklamScript.InsterstitialGoster ();

			interstitial.Show ();

			oyunbittikontrolbool = true;
		}

	}

	/// <summary>
	/// Each frame: refresh labels, test for round end, run the exit-press window, tick the
	/// countdown and step the question cycle, then check Escape.
	/// </summary>
	void Update () {

		// Reads the stored best from PlayerPrefs every frame, so the label follows ParaEkle's
		// updates right away.
		DogruT.text ="En yüksek doğru sayısı: " +PlayerPrefs.GetInt("dogrusayisi");
		gelencevap = gelenkutu.text.ToLower();


		ParaT.text = "₺ " + kazanılanpara.ToString();
		TparaT.text = "Kasa : ₺ " + toplampara.ToString();

		//soruların bitip bitmediğine bakıyorz
		if(Asorular.durumkontrol()==false &&Bsorular.durumkontrol()==false&&Csorular.durumkontrol()==false
			&&Dsorular.durumkontrol()==false
			&&Esorular.durumkontrol()==false
			&&Fsorular.durumkontrol()==false
			&&Gsorular.durumkontrol()==false
			&&Hsorular.durumkontrol()==false
			&&İsorular.durumkontrol()==false
			&&Ksorular.durumkontrol()==false
			&&Lsorular.durumkontrol()==false
			&&Msorular.durumkontrol()==false
			&&Nsorular.durumkontrol()==false
			&&Osorular.durumkontrol()==false
			&&Psorular.durumkontrol()==false
			&&Rsorular.durumkontrol()==false
			&&Ssorular.durumkontrol()==false
			&&Tsorular.durumkontrol()==false
			&&Usorular.durumkontrol()==false
			&&Vsorular.durumkontrol()==false
			&&Zsorular.durumkontrol()==false)
		{
			// All 21 sets report durumkontrol false, so no question is left to show and the round
			// ends.
			oyunbitti=true;

		}	
		if ( oyunbitti==true) {
			
			// Runs every frame once oyunbitti is set; oyunbittikontrolbool makes only the first
			// call act.
			oyunbittikontrol ();
			
		}
		






		//çıkış butonun sayacı
		if (cıkıssayacbasladı==true) {
			// Counts down the 3-second exit window.
			cikissayac-=Time.deltaTime;
			
		}
		if (cikissayac<0) {
			
			// The window ran out: forget the first press so the next Escape starts over.
			cıkıssayacbasladı = false;
			cikissayac = 3;
			escsayisi = 0;
		}
		//bitti



		//oyun sayacı
		if(sayacbasladı==true){
			sayac-=Time.deltaTime;
			// Splits the remaining seconds, e.g. sayac = 125.7 gives 2 minutes and 125 - 120 = 5
			// seconds, which the zero-padding branch shows as 2:05.
			tamkisimsayac=(int)(sayac/60);
			ikincikisimsayac = (int)sayac-tamkisimsayac*60;
			// Seconds from 0 to 9 get a leading zero.
			if (ikincikisimsayac > 9) {
				SayacT.text = tamkisimsayac.ToString () + ":" + ikincikisimsayac.ToString ();

			} else {
				SayacT.text = tamkisimsayac.ToString () + ":0" + ikincikisimsayac.ToString ();
			}


			// Time is up: mark the round over, stop the timer and restore sayac to the full
			// length.
			if(sayac<0){
				
				oyunbitti = true;
				sayacbasladı = false;
				sayac = surei;
				
				
			}
			// Called every frame while the timer runs. An unavailable set at the current index is
			// stepped past one per frame until an available set's question is shown. It still runs
			// in the frame the timer expires.
			sorugonder ();
		}
		//bitdi




		if(Input.GetKeyDown(KeyCode.Escape)){
			CikisSayacBaslat ();


		}
		//bitti







	}
	public void anamenutus()
	{
		// Loads the scene by name; the scene must be in the build's scene list.
		Application.LoadLevel ("anamenu");

	}
	/// <summary>
	/// Reloads this scene. This destroys this object (running OnDestroy) and runs Awake and Start
	/// on a fresh instance with inspector values.
	/// </summary>
	public void tekraroyna()
	{
		
		Application.LoadLevel ("oyunsahne");

	}
	/// <summary>
	/// Shows the question of the set at harfsayisi if durumkontrol says it is still available.
	/// Otherwise it advances harfsayisi by one without showing anything, leaving the next set to
	/// the next call. It wraps first, so a 22 left by an earlier call becomes 1 here. Example: with
	/// harfsayisi 3 and Csorular unavailable, this call only sets 4; the next call shows Dsorular's
	/// question if that set is available.
	/// </summary>
	private void sorugonder()
	{
		harfsayisikontrol ();
		switch(harfsayisi)
		{	
		case 1:
			if (Asorular.durumkontrol () == true) {
				SoruText.text =	Asorular.soru ();
			}else{
				harfsayisi++;
			}
			
			break;
		case 2:
			if (Bsorular.durumkontrol () == true) {
				SoruText.text = Bsorular.soru ();
			}else{
				harfsayisi++;
			}
			break;
		case 3:

			if (Csorular.durumkontrol () == true) {
				SoruText.text = Csorular.soru ();
			}else{
				harfsayisi++;
			}

			break;
		case 4:
			if (Dsorular.durumkontrol () == true) {
				SoruText.text = Dsorular.soru ();
			}else{
				harfsayisi++;
			}
			break;
		case 5:
			if (Esorular.durumkontrol () == true) {
				SoruText.text = Esorular.soru ();
			}else{
				harfsayisi++;
			}

			break;
		case 6:
			if (Fsorular.durumkontrol () == true) {
				SoruText.text = Fsorular.soru ();
			}else{
				harfsayisi++;
			}
			break;
		case 7:
			if (Gsorular.durumkontrol () == true) {
				SoruText.text = Gsorular.soru ();
			}else{
				harfsayisi++;
			}

			break;
		case 8:
			if (Hsorular.durumkontrol () == true) {
				SoruText.text = Hsorular.soru ();
			}else{
				harfsayisi++;
			}
			break;
		case 9:
			if (İsorular.durumkontrol () == true) {
				SoruText.text = İsorular.soru ();
			}else{
				harfsayisi++;
			}
			break;
		case 10:
			if (Ksorular.durumkontrol () == true) {
				SoruText.text = Ksorular.soru ();
			}else{
				harfsayisi++;
			}
			break;
		case 11:
			if (Lsorular.durumkontrol () == true) {
				SoruText.text = Lsorular.soru ();
			}else{
				harfsayisi++;
			}

			break;
		case 12:
			if (Msorular.durumkontrol () == true) {
				SoruText.text = Msorular.soru ();
			}else{
				harfsayisi++;
			}
			break;
		case 13:
			if (Nsorular.durumkontrol () == true) {
				SoruText.text = Nsorular.soru ();
			}else{
				harfsayisi++;
			}
			break;
		case 14:
			if (Osorular.durumkontrol () == true) {
				SoruText.text = Osorular.soru ();
			}else{
				harfsayisi++;
			}
			break;
		case 15:
			if (Psorular.durumkontrol () == true) {
				SoruText.text = Psorular.soru ();
			}else{
				harfsayisi++;
			}

			break;
		case 16:
			if (Rsorular.durumkontrol () == true) {
				SoruText.text = Rsorular.soru ();
			}else{
				harfsayisi++;

			}
			break;
		case 17:
			if (Ssorular.durumkontrol () == true) {
				SoruText.text = Ssorular.soru ();
			}else{
				harfsayisi++;
			}
			break;
		case 18:
			if (Tsorular.durumkontrol () == true) {
				SoruText.text = Tsorular.soru ();
			}else{
				harfsayisi++;
			}
			break;
		case 19:
			if (Usorular.durumkontrol () == true) {
				SoruText.text = Usorular.soru ();
			}else{
				harfsayisi++;
			}
			break;
		case 20:
			if (Vsorular.durumkontrol () == true) {
				SoruText.text = Vsorular.soru ();
			}else{
				harfsayisi++;
			}
			break;
		case 21:
			if (Zsorular.durumkontrol () == true) {
				SoruText.text = Zsorular.soru ();
			}else{
				harfsayisi++;
			}

			break;

		}




	}
	/// <summary>
	/// Credits a correct answer: adds miktar to the round's money, counts the answer, and raises
	/// the stored best when it is beaten. For example, the 7th correct answer against a stored 6
	/// saves 7. A missing key reads as 0, so the first correct answer saves 1.
	/// </summary>
	public void ParaEkle(int miktar)
	{
		kazanılanpara += miktar;
		dogrusayisi++;
		if (dogrusayisi > PlayerPrefs.GetInt("dogrusayisi")) {
			PlayerPrefs.SetInt ("dogrusayisi",dogrusayisi);
		}
		dogruss.Play ();
		para50ekleanim.Play ("para50ekle");
	}
	void puancik(){
		yanlıss.Play ();
	}
	/// <summary>
	/// Checks the typed answer against the set at harfsayisi, but only while the timer runs and
	/// only if that set is still available; otherwise it does nothing. Right or wrong, it moves to
	/// the next index, shows that question and clears the input. A right answer pays 50 through
	/// ParaEkle; a wrong one plays the error sound.
	/// </summary>
	public void OnaylaTus()
	{
		if (sayacbasladı) {
			// Reread here so the check uses the field's current text; ToLower follows the current
			// culture.
			gelencevap = gelenkutu.text.ToLower();
			switch(harfsayisi){
			case 1:
				if (Asorular.durumkontrol()==true) {
				if (Asorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					// sorugonder runs before harfsayisikontrol in the wrong-answer branches, which
					// gives the same result because sorugonder wraps the index itself first.
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}
				break;
			case 2:
				if (Bsorular.durumkontrol()==true) {
				if (Bsorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}

				break;
			case 3:
				if (Csorular.durumkontrol()==true) {
				if (Csorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}

				break;
			case 4:
				if (Dsorular.durumkontrol()==true) {
					if (Dsorular.CevapKontrol (gelencevap) == true) {
						harfsayisi++;
						harfsayisikontrol ();
						sorugonder ();
						gelenkutu.text = string.Empty;
						gelencevap = string.Empty;
						ParaEkle (50);
					} else {
						harfsayisi++;
						sorugonder ();
						harfsayisikontrol ();
						gelenkutu.text = string.Empty;
						gelencevap = string.Empty;
						puancik ();
					}
				}
				break;
			case 5:
				if (Esorular.durumkontrol()==true) {
				if (Esorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}
				break;
			case 6:
				if (Fsorular.durumkontrol()==true) {
				if (Fsorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}
				break;
			case 7:
				if (Gsorular.durumkontrol()==true) {
				if (Gsorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}

				}

				break;
			case 8:
				if (Hsorular.durumkontrol()==true) {
				if (Hsorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}	
				}
				break;
			case 9:
				if (İsorular.durumkontrol()==true) {
				if (İsorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}
				break;
			case 10:
				if (Ksorular.durumkontrol()==true) {
				if (Ksorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}

				break;
			case 11:
				if (Lsorular.durumkontrol()==true) {
				if (Lsorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}	
				}
				break;
			case 12:
				if (Msorular.durumkontrol()==true) {
				if (Msorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}
				break;
			case 13:
				if (Nsorular.durumkontrol()==true) {
				if (Nsorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}
				break;
			case 14:
				if (Osorular.durumkontrol()==true) {
				if (Osorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}
				break;
			case 15:
				if (Psorular.durumkontrol()==true) {
				if (Psorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}	
				}
				break;
			case 16:
				if (Rsorular.durumkontrol()==true) {
				if (Rsorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}
				break;
			case 17:
				if (Ssorular.durumkontrol()==true) {
				if (Ssorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}
				break;
			case 18:
				if (Tsorular.durumkontrol()==true) {
				if (Tsorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}
				break;
			case 19:
				if (Usorular.durumkontrol()==true) {
				if (Usorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}
				break;
			case 20:
				if (Vsorular.durumkontrol()==true) {
				if (Vsorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}	
				}
				break;
			case 21:
				if (Zsorular.durumkontrol()==true) {
				if (Zsorular.CevapKontrol (gelencevap) == true) {
					harfsayisi++;
					harfsayisikontrol ();
					sorugonder ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					ParaEkle (50);
				} else {
					harfsayisi++;
					sorugonder ();
					harfsayisikontrol ();
					gelenkutu.text = string.Empty;
					gelencevap = string.Empty;
					puancik ();
				}
				}
				break;

			}
		}
	
	}
	/// <summary>
	/// Wraps a set index past 21 back to 1, keeping the cycle in the 1 to 21 range the switches
	/// handle.
	/// </summary>
	private void harfsayisikontrol()
	{
		if (harfsayisi > 21) {
			harfsayisi = 1;
		}
	}
	/// <summary>
	/// Skips the current question. The pass sound plays even when no round is running. Only while
	/// the timer runs does it mark the set at harfsayisi with the pas sprite, advance, and show the
	/// next question. It does not check durumkontrol, so the sprite goes to whichever set the index
	/// points at. At index 22 no case matches, and the index just wraps to 1.
	/// </summary>
	public void PasTus()
	{
		pass.Play ();
	if (sayacbasladı) {

		switch (harfsayisi) {
			case 1:
			Asorular.resim.sprite = pas;
				break;
			case 2:
			Bsorular.resim.sprite = pas;
				break;
			case 3:
			Csorular.resim.sprite = pas;
				break;
			case 4:
			Dsorular.resim.sprite = pas;
				break;
			case 5:
			Esorular.resim.sprite = pas;
				break;
			case 6:
			Fsorular.resim.sprite = pas;
				break;
			case 7:
			Gsorular.resim.sprite = pas;
				break;
			case 8:
			Hsorular.resim.sprite = pas;
				break;
			case 9:
			İsorular.resim.sprite = pas;
				break;
			case 10:
			Ksorular.resim.sprite=pas;
				break;
			case 11:
			Lsorular.resim.sprite=pas;
				break;
			case 12:
			Msorular.resim.sprite=pas;
				break;
			case 13:
			Nsorular.resim.sprite=pas;
				break;
			case 14:
			Osorular.resim.sprite=pas;
				break;
			case 15:
			Psorular.resim.sprite=pas;
				break;
			case 16:
			Rsorular.resim.sprite=pas;
				break;
			case 17:
			Ssorular.resim.sprite=pas;
				break;
			case 18:
			Tsorular.resim.sprite=pas;
				break;
			case 19:
			Usorular.resim.sprite=pas;
				break;
			case 20:
			Vsorular.resim.sprite=pas;
				break;
			case 21:
			Zsorular.resim.sprite=pas;
				break;




			}
			harfsayisi++;
			harfsayisikontrol ();
			sorugonder ();
	}
	}
}
