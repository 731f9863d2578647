/*
 * Ends the race once the player's lap count reaches tursayisi. It shows the finish object, sets
 * yarisbitti so that rigidbodyoff locks the car, credits the altin reward for siralama.position,
 * and turns on that place's messages for the chosen language. Start clears the finish flags and
 * reads the saved altin and language choices.
 */
using UnityEngine;

public class yarisbitis : MonoBehaviour {

	public int tursayisi;
	public int altin1;
	public int altin2;
	public int altin3;
	public int altin;
	public int turkce;
	public int english;
	public GameObject bitis;
	public GameObject[] yazitr;
	public GameObject[] yazien;
	public int pozisyon;
	public int lap;
	public int i;
	public static int bitti;
	public int driftbitis;
	// Use this for initialization
	void Start () {
		// The preferences persist between scenes, so clearing them here keeps a value left from an
		// earlier race from locking the car or adding a drift bonus.
		PlayerPrefs.SetInt ("driftbitis", 0);
		PlayerPrefs.SetInt("yarisbitti", 0);
		bitti = 0;
		altin = PlayerPrefs.GetInt ("altin");
		turkce = PlayerPrefs.GetInt ("Turkce");
		english = PlayerPrefs.GetInt("English");
		i = 0;
		driftbitis = 0;
		}
	void LateUpdate () {
		driftbitis = PlayerPrefs.GetInt ("driftbitis");
		// This stays true on every LateUpdate after the finish, so every write below repeats each
		// frame.
		if (CarCheckpoint.currentLap >= tursayisi) {
			bitis.active=true;
			bitti =1;
			PlayerPrefs.SetInt("yarisbitti", 1);
			if (english == 1) {
				yazien[14].active=true;}
			if (turkce == 1) {
				yazitr[14].active=true;
			}
			if (siralama.position == 1){
				

				// Because altin is read only in Start, each frame stores the same total instead of
				// adding the reward again. For example, a saved 100, altin1 of 50 and driftbitis
				// of 10 store 160.
				PlayerPrefs.SetInt("altin", altin + altin1 + driftbitis);
				if (turkce==1) {
					for(i=0;i<yazitr.Length;i++)
					{
						// Entries 12 and 14 show for every place; 0 and 3 belong to place 1, 1 and
						// 4 to place 2, and 2 and 5 to place 3, and all other entries are hidden.
						if (i==0 || i==3 || i==12 || i==14){
						yazitr[i].SetActive(true);}
						else{
							yazitr[i].SetActive(false);
						}
					}
				}
				if (english==1) {
					for(i=0;i<yazien.Length;i++)
					{
						if (i==0 || i==3 || i==12 || i==14){
							yazien[i].SetActive(true);}
						else{
							yazien[i].SetActive(false);
						}
					}
				}
			}
			if (siralama.position == 2){
				
				PlayerPrefs.SetInt("altin", altin + altin2 + driftbitis);
				if (turkce==1) {
					for(i=0;i<yazitr.Length;i++)
					{
						if (i==1 || i==4 || i==12 || i==14){
							yazitr[i].SetActive(true);}
						else{
							yazitr[i].SetActive(false);
						}
					}
				}
				if (english==1) {
					for(i=0;i<yazien.Length;i++)
					{
						if (i==1 || i==4 || i==12 || i==14){
							yazien[i].SetActive(true);}
						else{
							yazien[i].SetActive(false);
						}
					}
				}
				
			}
			if (siralama.position == 3){
				
				PlayerPrefs.SetInt("altin", altin + altin3 + driftbitis);
				if (turkce==1) {
					for(i=0;i<yazitr.Length;i++)
					{
						if (i==2 || i==5 || i==12 || i==14){
							yazitr[i].SetActive(true);}
						else{
							yazitr[i].SetActive(false);
						}
					}
				}
				if (english==1) {
					for(i=0;i<yazien.Length;i++)
					{
						if (i==2 || i==5 || i==12 || i==14 ){
							yazien[i].SetActive(true);}
						else{
							yazien[i].SetActive(false);
						}
					}
				}
			}
		}
		
	}
}
