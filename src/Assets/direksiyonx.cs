using UnityEngine;

/// <summary>
/// On-screen touch steering wheel drawn with OnGUI. direksiyonEgim is static so other scripts can
/// read the tilt without a reference.
/// </summary>
public class direksiyonx : MonoBehaviour {

	public Texture2D direksiyonTexture;
	public float maksimumDonusAcisi = 200f;

	public Vector2 deltaPivot = Vector2.zero;

public	float direksiyonDuzelmeHizi = 200f;

	public static float direksiyonEgim;
	private bool direksiyonTutuluyor;
	public static float direksiyonEbat =300;
	private int parmakId = -1;

	public Rect direksiyonKonum;
	private Vector2 direksiyonMerkez;
	private float direksiyonEskiEgim;

	public Texture2D a1;
	public Texture2D a2;
	public Texture2D a3;
	public Texture2D a4;
	public Vector2 parmakKonum;

	void FixedUpdate()
	{
	
	}
	// Use this for initialization
	void Start () {

		direksiyonEgim = 0f;
		direksiyonTutuluyor =false; 
		direksiyonDuzelmeHizi = 200;
		// Start overwrites the inspector values, so the limit and return speed are always 200.
		maksimumDonusAcisi= 200;
		// Picks the wheel texture from the vehicle chosen in the menu. A sayac outside 0–3 keeps
		// the inspector texture.
		if(menubuton.sayac == 0)
		{
			direksiyonTexture=a1;
		}
		if(menubuton.sayac == 1)
		{
			direksiyonTexture=a2;
		}
		if(menubuton.sayac == 2)
		{
			direksiyonTexture=a3;
		}
		if(menubuton.sayac == 3)
		{
			direksiyonTexture=a4;
		}

	}
	
	// Update is called once per frame
	void Update () {
	//direksiyon width hesaplama
	
		direksiyonKonum = new Rect(Screen.width  -direksiyonEbat-75, Screen.height  -direksiyonEbat-50, direksiyonEbat, direksiyonEbat);
		// The Rect is in GUI coordinates with a top-left origin, but the center is flipped to
		// touch coordinates with a bottom-left origin. For example, height 1080 and size 300 give
		// Rect y 730 and center y 1080-730-150 = 200.
		direksiyonMerkez = new Vector2(direksiyonKonum.x + (direksiyonKonum.width * 0.5f), Screen.height - direksiyonKonum.y - (direksiyonKonum.height * 0.5f));
		
		//if parmak tutuluyorsa...
		if(direksiyonTutuluyor)
		{
			foreach(Touch t in Input.touches)
			{
				if(t.fingerId==parmakId)
				{
					parmakKonum = t.position;
					
					if(t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled)
					{
						direksiyonTutuluyor=false;
					}
				}
			}
			
			// Vector2.Angle is unsigned (0–180), so the side test below supplies the direction.
			float anlik_egim = Vector2.Angle(Vector2.up, parmakKonum - direksiyonMerkez);
			
			// Within 20 px of the center a small finger move swings the angle wildly, so it is
			// ignored.
			if(Vector2.Distance(parmakKonum, direksiyonMerkez)>20f)
			{
				if(parmakKonum.x>direksiyonMerkez.x)
				{
					direksiyonEgim-= anlik_egim - direksiyonEskiEgim;
				}
				else
				{
					direksiyonEgim+= anlik_egim - direksiyonEskiEgim;
				}
			}
	
			//Azami dönüş açısını aşarsa azami değer olsun, eksi azaminin altına düşerse eksi azami olsun.
			if(direksiyonEgim>maksimumDonusAcisi)
			{
				direksiyonEgim = maksimumDonusAcisi;
			}
			else if(direksiyonEgim<-maksimumDonusAcisi)
			{
				direksiyonEgim = -maksimumDonusAcisi;
			}
			
			// Stored even when the move was ignored, so the next frame measures from the current
			// angle.
			direksiyonEskiEgim = anlik_egim;
				
				
		}
		else
		{
			foreach(Touch t in Input.touches)
			{
				if(t.phase == TouchPhase.Began)
				{
					
					// Touch y is flipped to GUI space before the hit test against the GUI Rect.
					if(direksiyonKonum.Contains(new Vector2(t.position.x , Screen.height - t.position.y)))
					{
						direksiyonTutuluyor = true;
						direksiyonEskiEgim = Vector2.Angle(Vector2.up, t.position - direksiyonMerkez);
						
						parmakId = t.fingerId;
						
					}
				}
			}
			//Do sadece tam olarak aracımız 0 derecede olmazsa girsin.
			//Burası mevcut araca binilmediğinde otomatik düzlüğe dönsün diye.
			if(!Mathf.Approximately(0f, direksiyonEgim))
				
			{
					//Geriye dönüş hızı zaman*hız
				float duzelmeAcisi = direksiyonDuzelmeHizi * Time.deltaTime;
				
				// Snaps to zero instead of overshooting past it.
				if (Mathf.Abs(duzelmeAcisi) > Mathf.Abs(direksiyonEgim))
				{
//Eğerki dönüş doneli ,dönüş hızına eşit yada az ise donelin kadar geri dön.
								//İstenilen dereceye eşit veya altındaysa derece kadar dön.
						direksiyonEgim = 0f;
				}
				else if (direksiyonEgim > 0f)
				{
//Sağa dönüş donelimiz geri dönüş hızından fazla ise sadece geri dönüş hızı kadar geri dön.
							direksiyonEgim -= duzelmeAcisi;
				}
				else
				{
						direksiyonEgim += duzelmeAcisi;
				}
			}
		}

	}
	
	void OnGUI()
	{
		//direksiyonun diğer parçalarının dönel hatası yaşanmaması için.
		Matrix4x4 oncekiMatrix = GUI.matrix;
		
		GUIUtility.RotateAroundPivot(-direksiyonEgim, direksiyonKonum.center + deltaPivot);
		
		GUI.DrawTexture(direksiyonKonum, direksiyonTexture);
		
		GUI.matrix = oncekiMatrix;
		
	}
}
