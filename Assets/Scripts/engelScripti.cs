using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

/// <summary>
/// Handles hits on objects named exactly "Engel": it counts them toward two ads, shows the
/// game-over image and text, and restarts the level.
/// </summary>
public class engelScripti : MonoBehaviour {

	private InterstitialAd reklamObjesi;

	public GUITexture Resim;

	// rekamlar her engele çaptığında değil 3 engele çarptığın da görünür. bunun için
	// rakam sayacı
	public int carpma_admob_deger;
	// rakam sayacı

	public int startapp_deger;//startapp

	public GUIText yazi;

	// Use this for initialization
	void Start () {
		// REKLAM ID NİSİ BURAYA YAZIN
		reklamObjesi = new InterstitialAd("ca-app-pub-0000000000000000/0000000000");	
		// Initialize an InterstitialAd.
		// KEND TEST CİHAZ İD KİSİNİ YAZIKKK => SIMULATOR => SİMULATE


		AdRequest buildRequest = new AdRequest.Builder ().AddTestDevice (AdRequest.TestDeviceSimulator).AddTestDevice ("TEST_DEVICE_ID").Build ();
	


		// // SİMULATE YAZARSAK SİMÜLATÖR'DE REKLAM GÖSTERİYOR. BUNLARI AĞAÇIK OLARAK YAZMASAK billing diye hata basıyor. ama publish edecek olduğunda göstermeyecek. kontrol edin yazmayı unutmayın.
		reklamObjesi.LoadAd(buildRequest);

		// The counters come from PlayerPrefs because each hit reloads the level and recreates this
		// object. A missing key reads as 0.
		carpma_admob_deger =PlayerPrefs.GetInt ("carpma_admob_deger");//reklam geç gelmemesi için
		startapp_deger =PlayerPrefs.GetInt ("startapp_deger");// startapp için
		// An AdMob ad that the last reload cut off before it loaded is shown in this level.
		if(PlayerPrefs.GetInt ("admob_bekleyen") == 1) StartCoroutine(ReklamiGoster());
	}

	// Update is called once per frame
	void Update () {
	}
	void OnCollisionEnter (Collision col)
	{
		//startapp reklam 
		if(col.gameObject.name =="Engel")
		{
			//startapp reklam 
			startapp_deger++;// her engele çarptığı da bir artar.
			//startapp reklam 
			//admob reklam
			carpma_admob_deger++; // ADMOB İÇİN SAYAÇ EKLEDİK
			//admob reklam

			//admob reklam
			if(carpma_admob_deger ==3) // 3 eneglden biri çarpılınca rekam çıksın admob
			{
				StartCoroutine(ReklamiGoster());
				carpma_admob_deger = 0;
				// The zero is saved as well, so the AdMob ad comes on hits 3, 6, 9 and so on.
				PlayerPrefs.SetInt("carpma_admob_deger", carpma_admob_deger);
			}
			else if(carpma_admob_deger !=3) // 3 değilse kayıtlı halde gözüksün. playerpref ile
				//başka sahnelere geçince aynı değer görünsün oraya da taşınsın
				//admob reklam
			{
				PlayerPrefs.SetInt("carpma_admob_deger", carpma_admob_deger);// admob reklam
			}
			//startapp reklamm
			if(startapp_deger == 5) 
			{
				// 5 engel olursa startapp reklam gösterilsin..diğer sahne geçişilinde de aynı nesne taşınsın diye playerpref ile belirttik
				StartApp.StartAppWrapper.init ();//startapple reklamı aktifleştiyoruz
				StartApp.StartAppWrapper.loadAd();
				StartApp.StartAppWrapper.showAd ();// reklamı göster
				StartApp.StartAppWrapper.loadAd();
				// The StartApp ad shows on every fifth hit (5, 10, 15), counted apart from the
				// AdMob counter.
				startapp_deger = 0;// değeri sıfırladık ki ve 5 engel sonra gösterilsin
				PlayerPrefs.SetInt("startapp_deger", startapp_deger);	// player pref kayıtlı halde her sahnede aynı değer yazınca bunu gerçekleştirmek için
			}
			else if(startapp_deger != 5) // startapp değeri 5 değilse
			{
				// playerpref ile kayıtlı halde diğer sahnerde de aynı değeri alması için. yoksa her sahnede değeri sıfırlıyor ve hiç bir zaman 5 olamıyor. bu değeri
				//her sahnede taşıyıp kontol ettirmemiz gerekli
				PlayerPrefs.SetInt("startapp_deger", startapp_deger);
			}
			// startapp reklam

			Resim.enabled = true;
			yazi.enabled = true;
			StartCoroutine ( SahneyiYenile () );
		}
	}
	// birçok nesne olduğu için ufak bir kod ile tasarruf etmiş oluyorsun. fonksiyon ile bir çok kod öle tekrardan kullanınabilirsiniz
	// reklamı bu kodlara verdim.
	private IEnumerator ReklamiGoster(){
		PlayerPrefs.SetInt("admob_bekleyen", 1);
		//reklam biraz gecikmeli olarak gösterecek
		yield return new WaitForSeconds(1);

		// Checks once per frame and calls Show only after IsLoaded returns true.
		while(!reklamObjesi.IsLoaded())
		{
			//Reklam yüklenene kadar bu koşulda bekle
			yield return null;
		}
		reklamObjesi.Show();//reklamı göster
		PlayerPrefs.SetInt("admob_bekleyen", 0);
	}


	IEnumerator SahneyiYenile() 
	{
		yield return new WaitForSeconds(1);
		// Reloading resets the whole scene. Only the saved PlayerPrefs values carry over.
		Application.LoadLevel (Application.loadedLevel);
	}
}
