using UnityEngine;

public class SteeringWheelControl : MonoBehaviour {

	public static float wheelAngle=0;
	public float maximumAngle=200;
	public Texture wheelTexture;
	private bool wheelBeingHeld;
	public Rect wheelPosition;
	private Vector2 wheelCenter;
	public float wheelSize = 220; 
	
	// Rotation point of the wheel
	public Vector2 deltaPivot = Vector2.zero;
	private float wheelTempAngle;
	
	private float sWidth;
	private float sHeight;
	private float genislik;
	private float guiRatioY;
	private int gorunur;

	int touchId = -1;
	public float  wheelFreeSpeed = 200;
	private float defaultgenislik = 800;
	private float defaultyukseklik = 640;
	public static float wheelSizeCon;


	// Use this for initialization
	void Start () 
	{
		wheelBeingHeld = false;
		wheelPosition = new Rect (10, Screen.height - genislik - 10, genislik, genislik);
		wheelCenter = new Vector2(wheelPosition.x + wheelPosition.width * 0.5f, Screen.height - wheelPosition.y - wheelPosition.height * 0.5f);
		wheelAngle = 0;
	}

	void Awake()
	{
		sWidth = Screen.width;
		sHeight = Screen.height;
		genislik = Screen.width/defaultgenislik*wheelSize;


	
	}
	
	// Update is called once per frame
	void Update () 
	{

		if (wheelBeingHeld)   /////Eğer basılıyor ise
		{

			Vector2 t = Vector2.zero; ////Değer sıfırlanıyor
			foreach (Touch touch in Input.touches) ///Eğer bir dokunma var ise
			{
				if (touch.fingerId == touchId) ///Eğer parmak iddsi aynı ise
				{
					t = touch.position; ///Touchun pozisyonunu bul
					if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) 
					{
						wheelBeingHeld = false;
					}
				}
			}
			float w = Vector2.Angle(Vector2.up, t - wheelCenter); ///Direksiyonun açısını hesapladı
			
			if (Vector2.Distance(t, wheelCenter) > 20) ///Eğer dokunma merkezden uzak ise
			{
				if(t.x > wheelCenter.x)
				{
					wheelAngle -= w-wheelTempAngle; ///Aracı sağa sola döndürme
				
				}
				else
				{
					wheelAngle += w-wheelTempAngle; ///Aracı sağa sola döndürme
				}
			}
			if (wheelAngle> maximumAngle) ///Maximum açı
			{
				wheelAngle = maximumAngle;
			}
			else if (wheelAngle < -maximumAngle) ///Minimum açı
			{
					wheelAngle = -maximumAngle;
			}
			wheelTempAngle = w;  ////Direksiyonun açısını sakla
		

		}

		else ////Eğer direksiyona basılmıyor ise
		{

			foreach (Touch touch in Input.touches)
			{
				if (touch.phase == TouchPhase.Began)
				{
					if(wheelPosition.Contains(new Vector2(touch.position.x, Screen.height - touch.position.y)))
					{
						wheelBeingHeld = true;
						wheelTempAngle =  Vector2.Angle(Vector2.up,touch.position - wheelCenter);

						touchId = touch.fingerId;
					}
				}
			}
			if(!Mathf.Approximately (0f, wheelAngle))
			{

				float delta = wheelFreeSpeed * Time.deltaTime; ///Eğer ortada değil ise ortaya getirme
				
				if(Mathf.Abs(delta)> Mathf.Abs(wheelAngle))
				{
					wheelAngle = 0;
					return;
				}
				
				if (wheelAngle>0)
				{
					wheelAngle -= delta;
				}
				else
				{
					wheelAngle += delta;
				}
			}
		}


	
		PlayerPrefs.SetFloat("direksiyondeger",wheelAngle);

	
	
	}


	void OnGUI()
	{
		GUI.depth = 2;
		Matrix4x4 t = GUI.matrix;
		GUIUtility.RotateAroundPivot(-wheelAngle, wheelPosition.center + deltaPivot);
		
		GUI.DrawTexture (wheelPosition, wheelTexture);
		GUI.matrix = t;


		
	}

}
