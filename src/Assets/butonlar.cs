/*
 * Turns the driving screen's input into shared static state and scene changes. FixedUpdate writes
 * sayac from touches and yon from touches or tilt. The public methods toggle views, lights, wipers
 * and the start sequence each time they are called, and Start sets a fixed initial state. The
 * selection index menubuton.sayac and the input mode menubuton.durum are read here but never
 * written.
 */
using UnityEngine;
 
 
public class butonlar : MonoBehaviour {
	/// <summary>
	/// It is public static, so it outlives this component. FixedUpdate writes it, and Update clears
	/// it on every frame after 4000.
	/// </summary>
	public static int sayac=0; //gaz:1 fren:2
	/// <summary>
	/// All four always get the same local angles: x is 25, and z is 30 for left, -30 for right and
	/// 0 for straight.
	/// </summary>
	public Transform direksiyon1;
	public Transform direksiyon2;
	public Transform direksiyon3;
	public Transform direksiyon4;
 
	public GameObject arkastop1;
	public GameObject arkastop2;
	public GameObject arkastop3;
	public GameObject arkastop4;
 
	public GameObject MF4;
	public GameObject BF4;
	public GameObject MF3;
	public GameObject BF3;
	public GameObject MF2;
	public GameObject BF2;
	public GameObject MF1;
	public GameObject BF1;
 
	public GameObject maviFar;
	public GameObject beyazFar;
	public Light gunes;
	public Light Ffar;
 
	public GameObject f1;
	public GameObject f2;
	public GameObject f3; //far
	public GameObject d1;
	public GameObject d2; //dusuk ozellikler
 
	public GameObject r1;
	public GameObject r2; //resim
 
	public GUITexture gaz;
	public GUITexture fren; //fren butonlar
 
	public GUITexture sol; //direksiyon tusu
	public GUITexture sag;
 
	public AudioSource ses1;
	public AudioSource ses2;
	public AudioSource ses3;
	public AudioSource ses4;
	public AudioSource yagmursesi;
 
	public GameObject a1; //animasyonlar
	public GameObject a2;
	public GameObject a3;
	public GameObject a4;
 
	public Animator animm; //start animasyonlari
	public Animator silecekanimsag; //silecek animasyonlari
	public Animator silecekanimsol; //silecek animasyonlari
 
	/// <summary>
	/// Set to 1 by tamir(); nothing in this class resets it.
	/// </summary>
	public static int a=0; //arka tamir
	public static int espdurum=0; //esp acma kapama
 
	public GameObject k1;
	public GameObject k2;
	public GameObject k3;
	public GameObject k4;
 
	public GameObject direksiyon; //PC icin direksiyon
	public GameObject yagmur;
 
	public Camera kam;
	public static int yon=0; //direksiyon sol:1 don:0 sag:2
	/// <summary>
	/// Holds 1 while one of k1 to k4 is shown and 0 while kam is in use.
	/// </summary>
	private int kamerasayac=0;
	private int sileceksyc=0;
	public static int durum=1;
	private int yagmursayac=0;
 
 
  	/// <summary>
  	/// Each call flips between kam and the k-object that matches menubuton.sayac. The first press
  	/// shows that object and disables kam; the second restores kam, hides all four and resets the
  	/// counter. With an index outside 0 to 3, the first press changes nothing.
  	/// </summary>
  	public void kamera(){
 
		   kamerasayac++;
		if(kamerasayac==1){
			if(menubuton.sayac==0){
				k1.active= true; // kabin
				kam.enabled=false;
			}
		   if(menubuton.sayac==1){
				k2.active= true; //seyyar
				kam.enabled=false;
			}
			if(menubuton.sayac==2){
				k3.active= true; // minatmer
				kam.enabled=false;
			}
			if(menubuton.sayac==3){
				k4.active= true; //kasif
				kam.enabled=false;
			}
		}
 
	   if(kamerasayac==2){
		   kam.enabled=true;
		   k1.active=false;
		   k2.active=false;
		   k3.active=false;
		   k4.active=false;
		   kamerasayac=0;
		}
 
	   if(kamerasayac>2){
		   kamerasayac=0;
		}
	}
 
	/// <summary>
	/// Cycles espdurum through 0, 1, 2, 0: from 2 the increment gives 3, which wraps to 0.
	/// </summary>
	public void esp(){
		espdurum++;
 
 
		if(espdurum>2){
			espdurum=0;}
	}
 
	/// <summary>
	/// Turns all MF objects on and all BF objects off, shows only f2, turns maviFar on and halves
	/// gunes to 0.5.
	/// </summary>
	public void far1(){
		MF4.active=true;BF4.active=false;
 
		MF3.active=true;BF3.active=false;
 
		MF2.active=true;BF2.active=false;
 
		MF1.active=true;BF1.active=false;
 
 
		f2.active=true;f1.active=false;f3.active=false;
 
		maviFar.active=true; beyazFar.active=false;
		gunes.intensity=0.5f;
 
	}
 
	/// <summary>
	/// Turns every MF and BF object on, shows only f3 and sets gunes to 0. maviFar is left as it
	/// was, so after far1 both far objects stay on.
	/// </summary>
	public void far2(){ 
		MF4.active=true;BF4.active=true;
 
		MF3.active=true;BF3.active=true;
 
		MF2.active=true;BF2.active=true;
 
		MF1.active=true;BF1.active=true;
 
		f3.active=true;f2.active=false;f1.active=false;
 
		beyazFar.active=true;
		gunes.intensity=0.0f;
	}
 
	/// <summary>
	/// Turns all eight M/B objects and both far objects off, shows only f1 and sets gunes back to
	/// 1, matching the MF, BF and f settings that Start uses.
	/// </summary>
	public void far3(){
		MF4.active=false;BF4.active=false;
 
		MF3.active=false;BF3.active=false;
 
		MF2.active=false;BF2.active=false;
 
		MF1.active=false;BF1.active=false;
 
 
		f1.active=true;f2.active=false;f3.active=false;
 
		maviFar.active=false; beyazFar.active=false;
		gunes.intensity=1f;
	}
 
	public void tamir(){ 
		a=1;}
 
	/// <summary>
	/// Loads the scene at build index 0. Static fields such as sayac, yon and durum keep their
	/// values across the load.
	/// </summary>
	public void durdur(){
		Application.LoadLevel(0);}
 
	/// <summary>
	/// Odd calls start both wiper animators; even calls stop them and reset the counter.
	/// </summary>
	public void silecek(){
 
		sileceksyc++;
 
		if(sileceksyc==1){
			silecekanimsag.enabled=true; silecekanimsol.enabled=true;
		}
 
		if(sileceksyc==2){
			silecekanimsag.enabled=false; silecekanimsol.enabled=false; sileceksyc=0; }
	}
	/// <summary>
	/// It first clears every a-object and arkastop object and disables animm, so a repeated call
	/// never leaves an older pair on. Then, for menubuton.sayac, it colours Ffar (blue for 0 and 3,
	/// red for 1 and 2), plays the matching sound and activates the matching pair. Any other index
	/// plays nothing.
	/// </summary>
	public void start(){
		a1.active=false;a2.active=false;a3.active=false;a4.active=false;
 
		arkastop1.active=false;
		arkastop2.active=false;
		arkastop3.active=false;
		arkastop4.active=false;
		animm.enabled=false; //baslangic animasyonu iptal
 
		if(menubuton.sayac==0){
			Ffar.color= Color.blue;
			ses1.Play();
			a1.active=true;
			arkastop1.active=true;
		}
 
		if(menubuton.sayac==1){
			Ffar.color= Color.red;
			ses2.Play();
			a2.active=true;
			arkastop2.active=true;
		}
		if(menubuton.sayac==2){
			Ffar.color= Color.red;
			ses3.Play();
			a3.active=true;
			arkastop3.active=true;
		}
 
		if(menubuton.sayac==3){
			Ffar.color= Color.blue;
			ses4.Play();
			a4.active=true;
			arkastop4.active=true;
		}
	}
 
	/// <summary>
	/// Sets durum to 2 and swaps the r and d objects; Dsiyah does the reverse and sets durum to 1,
	/// its initial value.
	/// </summary>
	public void Rsiyah(){
		r1.active=true;
 
		r2.active=false;
 
		d1.active=false;
		d2.active=true;
        durum=2;
		}
 
	public void Dsiyah(){
 
		r1.active=false;
 
		r2.active=true;
 
		d1.active=true;
		d2.active=false;
 
        durum=1;
	}
 
 
	/// <summary>
	/// Touches are checked in Input.touches order, and later matches overwrite earlier ones, so a
	/// held fren touch processed after a held gaz touch leaves sayac at 2. Only a Stationary touch
	/// gives gas or brake; a touch over the button in any other phase sets it to 0.
	/// </summary>
	void FixedUpdate () { 
		foreach (Touch touch in Input.touches) { 
			if (touch.phase == TouchPhase.Stationary &&  //basili tut
                gaz.HitTest (touch.position)) {   
               
                    sayac=1; //1 ise gaz ver
                    	}
			if (touch.phase != TouchPhase.Stationary &&
                gaz.HitTest (touch.position)) {   
				sayac=0;}
 
			if (touch.phase == TouchPhase.Stationary &&  //basili tut
                fren.HitTest (touch.position)) {    
				sayac=2;} //2 ise fren yap
			if (touch.phase != TouchPhase.Stationary &&
                fren.HitTest (touch.position)) {   
				sayac=0;}
			//sensor dokunmatik
 
 
			if(menubuton.durum==2){ //2 dokunmatik
 
 
				// Touch steering runs only in mode 2. A Moved touch leaves yon as it was, and only
				// lifting a finger (Ended) over sol or sag centres it.
				if (touch.phase == TouchPhase.Stationary && sol.HitTest (touch.position)) {    
					yon=1; //sola don
					direksiyon1.localEulerAngles=new Vector3(25, 0, 30);
					direksiyon2.localEulerAngles=new Vector3(25, 0, 30);
					direksiyon3.localEulerAngles=new Vector3(25, 0, 30);
					direksiyon4.localEulerAngles=new Vector3(25, 0, 30);
				}
				if(	(touch.phase == TouchPhase.Ended && sol.HitTest (touch.position))||
					(touch.phase == TouchPhase.Ended && sag.HitTest (touch.position))){
					yon=0; //yana yapisma - hareketsiz
					direksiyon1.localEulerAngles=new Vector3(25, 0, 0);
					direksiyon2.localEulerAngles=new Vector3(25, 0, 0);
					direksiyon3.localEulerAngles=new Vector3(25, 0, 0);
					direksiyon4.localEulerAngles=new Vector3(25, 0, 0);
				}
				if (touch.phase == TouchPhase.Stationary && sag.HitTest (touch.position)) {    
					yon=2; //saga don
					direksiyon1.localEulerAngles=new Vector3(25, 0, -30);
					direksiyon2.localEulerAngles=new Vector3(25, 0, -30);
					direksiyon3.localEulerAngles=new Vector3(25, 0, -30);
					direksiyon4.localEulerAngles=new Vector3(25, 0, -30);
				}  
			}
		}
 
		//sensor
		if(menubuton.durum==1){ //1 sensor, 2 dokunmatik
 
			// Tilt steering is checked once per FixedUpdate. For example, acceleration.x 0.3 gives
			// yon 2 and z -30, -0.4 gives yon 1, and 0.05 gives yon 0. Exactly 0.15 or -0.15
			// passes none of the tests, so the last value is kept.
			if(Input.acceleration.x>0.15){
				yon=2;  //saga don
				direksiyon1.localEulerAngles=new Vector3(25, 0, -30);
				direksiyon2.localEulerAngles=new Vector3(25, 0, -30);
				direksiyon3.localEulerAngles=new Vector3(25, 0, -30);
				direksiyon4.localEulerAngles=new Vector3(25, 0, -30);
			}
 
			if(Input.acceleration.x<-0.15){
				yon=1; //sola don
				direksiyon1.localEulerAngles=new Vector3(25, 0, 30);
				direksiyon2.localEulerAngles=new Vector3(25, 0, 30);
				direksiyon3.localEulerAngles=new Vector3(25, 0, 30);
				direksiyon4.localEulerAngles=new Vector3(25, 0, 30);
			}
			if(	(Input.acceleration.x<0.15)&&
				(Input.acceleration.x>-0.15)){
				yon=0; //yana yapisma - hareketsiz
				direksiyon1.localEulerAngles=new Vector3(25, 0, 0);
				direksiyon2.localEulerAngles=new Vector3(25, 0, 0);
				direksiyon3.localEulerAngles=new Vector3(25, 0, 0);
				direksiyon4.localEulerAngles=new Vector3(25, 0, 0);
			}
		}
	}
 
 
 
 
 
	/// <summary>
	/// Sets the opening state: kam on with k1 to k4 off, all light and start objects off, and
	/// wipers stopped. menubuton.durum then decides the steering controls: 0 shows direksiyon and
	/// hides sol and sag, 2 enables the buttons, and 1 hides both the buttons and direksiyon.
	/// </summary>
	void Start () {
 
		silecekanimsag.enabled=false;
		silecekanimsol.enabled=false;
 
		kamerasayac=0;
		kam.enabled=true;
		k1.active=false;
		k2.active=false;
		k3.active=false;
		k4.active=false;
		arkastop2.active=false;
		arkastop1.active=false;
		arkastop3.active=false;
		arkastop4.active=false;
		MF4.active=false;BF4.active=false;
		MF3.active=false;BF3.active=false;
		MF2.active=false;BF2.active=false;
		MF1.active=false;BF1.active=false;
		f1.active=true;
		f2.active=false; f3.active=false;
		d1.active=true;d2.active=false;
		r1.active=false;r2.active=true;
		a1.active=false;a2.active=false;
		a3.active=false;a4.active=false;
 
 
		if(menubuton.durum==0){ //0 ise pc, geri gitme
			direksiyon.active=true;
 
			sag.enabled=false;
			sol.enabled=false;
 
			gaz.transform.localPosition=new Vector3( 410.4836f, 12.07f, 142.6821f);
		}
 
		if(menubuton.durum==2){ //dokunmatik
			sag.enabled=true;
			sol.enabled=true;
			gaz.transform.localPosition=new Vector3( 410.4836f, 12.07f, 142.6821f);
			 
		} 
		if(menubuton.durum==1){ //sensor
			sag.enabled=false;
			sol.enabled=false;
			direksiyon.active=false;
			gaz.transform.localPosition=new Vector3( 411.28f, 12.07f, 142.6821f);
		}
		if(menubuton.sayac==0){ //silecek animasyon ayarlama
			silecekanimsag.transform.localPosition=new Vector3(-0.294f,	0.863f,	1.002f);
			silecekanimsol.transform.localPosition=new Vector3(0.001f,	0.852f,	1.02f);}
		if(menubuton.sayac==1){
			silecekanimsag.transform.localPosition=new Vector3(-0.383f,	0.871f,	1.191f);
			silecekanimsol.transform.localPosition=new Vector3(-0.088f,	0.86f,	1.209f);}
		if(menubuton.sayac==2){
			silecekanimsag.transform.localPosition=new Vector3(-0.332f,	0.703f,	1.706f);
			silecekanimsol.transform.localPosition=new Vector3(-0.037f,	0.692f,	1.724f);}
		if(menubuton.sayac==3){
			silecekanimsag.transform.localPosition=new Vector3(-0.36f,	0.743f,	1.556f);
			silecekanimsol.transform.localPosition=new Vector3(-0.065f,	0.732f,	1.574f);}
	}
 
 
 
	 
	/// <summary>
	/// Counts frames since the scene started. yagmur shows from frame 3001, about 50 seconds at 60
	/// frames per second, and hides after frame 4000; from then on, every frame also clears sayac.
	/// </summary>
	void Update () {
 
		yagmursayac++;
 
		if(yagmursayac>3000){
			yagmur.active=true;
			if(yagmursayac>4000){
				yagmur.active=false;  
 
				sayac=0; 
			}
		}
	}
 
 
 
}
