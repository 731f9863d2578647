/*
 * On start, reads stored flags and color indexes from PlayerPrefs. The flags decide which vehicle
 * objects and their cameras become active, and the color indexes decide the colors of four body
 * materials and one wheel material. Each vehicle has its own key, and only a value of exactly 1
 * activates that vehicle and its paired camera. Several vehicles can be activated if several keys
 * hold 1. Nothing is deactivated here, so objects already active in the scene stay active.
 */
using UnityEngine;


public class arabakontrol : MonoBehaviour {

	public int sahinuse;
	public int doganuse;
	public int kartaluse;
	public int sahinmoduse;
	public int bmwuse;
	
	public GameObject sahin;
	public GameObject kartal;
	public GameObject dogan;
	public GameObject sahinmod;
	public GameObject bmw;

	public GameObject sahincam;
	public GameObject kartalcam;
	public GameObject dogancam;
	public GameObject sahinmodcam;
	public GameObject bmwcam;

	public Material sahinmaterial;
	public Material kartalmaterial;
	public Material doganmaterial;
	public Material sahinmodmaterial;
	public Material teker;

	private int boya;
	private int boyateker;

	/// <summary>
	/// Palette indexed by the stored values 0 to 4, in declaration order. Because these fields are
	/// public, values set in the inspector replace these defaults.
	/// </summary>
	public Color32 kirmizi = new Color32(99,1,1,255);
	public Color32 beyaz = new Color32(144,144,144,255);
	public Color32 lacivert = new Color32(0,17,66,255);
	public Color32 siyah = new Color32(0,0,0,255);
	public Color32 yesil = new Color32(26,54,3,255);

	void Start () {
		sahinuse = PlayerPrefs.GetInt ("sahinuse");
		kartaluse = PlayerPrefs.GetInt ("kartaluse");
		doganuse = PlayerPrefs.GetInt ("doganuse");
		sahinmoduse = PlayerPrefs.GetInt ("sahinmoduse");
		bmwuse = PlayerPrefs.GetInt ("bmwuse");

		if (sahinuse == 1)
		{
			sahin.SetActive (true);
			sahincam.SetActive (true);
		}
		if (doganuse == 1)
		{
			dogan.SetActive (true);
			dogancam.SetActive (true);
		}
		if (kartaluse == 1)
		{
			kartal.SetActive (true);
			kartalcam.SetActive (true);
		}
		if (sahinmoduse == 1)
		{
			sahinmod.SetActive (true);
			sahinmodcam.SetActive (true);
		}
		if (bmwuse == 1)
		{
			bmw.SetActive (true);
			bmwcam.SetActive (true);
		}
		// A missing key reads as 0, so the first palette entry is used until another index is
		// saved. Values outside 0 to 4 leave the materials unchanged, and the bmw object gets no
		// body material here.
		boya = PlayerPrefs.GetInt ("bodyboya");
		if (boya == 0) {
					sahinmaterial.color = kirmizi;
					kartalmaterial.color = kirmizi;
					doganmaterial.color = kirmizi;
					sahinmodmaterial.color = kirmizi;
					
				}
				if (boya == 1) {
					sahinmaterial.color = beyaz;
					kartalmaterial.color = beyaz;
					doganmaterial.color = beyaz;
					sahinmodmaterial.color = beyaz;
				
				}
				if (boya == 2) {
					sahinmaterial.color = lacivert;
					kartalmaterial.color = lacivert;
					doganmaterial.color = lacivert;
					sahinmodmaterial.color = lacivert;

				}
				if (boya == 3) {
					sahinmaterial.color = siyah;
					kartalmaterial.color = siyah;
					doganmaterial.color = siyah;
					sahinmodmaterial.color = siyah;
				
				}

				if (boya == 4) {
					sahinmaterial.color = yesil;
					kartalmaterial.color = yesil;
					doganmaterial.color = yesil;
					sahinmodmaterial.color = yesil;
				
				}

			// Same index-to-color mapping for the single wheel material, read from its own key.
			boyateker = PlayerPrefs.GetInt("tekerboya");
			
				if (boyateker == 0) {
					teker.color = kirmizi;
				
				}
				if (boyateker == 1) {
					teker.color = beyaz;
				
				}
				if (boyateker == 2) {
					teker.color = lacivert;
				
				}
				if (boyateker == 3) {
					teker.color = siyah;
				
				}
				if (boyateker == 4) {
					teker.color = yesil;
				
				}



	}
	
	
}
