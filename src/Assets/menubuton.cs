/*
 * Drives a menu scene's buttons: each public method is a UI callback that does one of three
 * things. It shows one GameObject of a set and hides the rest, recolors a material, or switches
 * panels. Three static counters carry these choices beyond this object: jantsayac holds the picked
 * jant, sayac the index of the shown a1 to a4 object, and durum the steering mode. sayac is read
 * by the color methods and by direksiyonx when it picks its texture. durum is checked by
 * direksiyonlar and stored under the PlayerPrefs key "durum". Statics survive scene loads, so the
 * scene that play loads still sees all three.
 */
using UnityEngine;

public class menubuton : MonoBehaviour {
	public GameObject j1;
	public GameObject j2;
	public GameObject j3;
	public GameObject j4;
	public GameObject j5;
	public GameObject j6;
	public GameObject j7;
	public GameObject j8;
	public GameObject j9;
	public GameObject j10;
	/// <summary>
	/// Index 0 to 9 of the jant last picked; jantN stores N-1. Start resets it to 0 without
	/// touching j1 to j10, so the scene's initial active states stand until a jant button is
	/// pressed.
	/// </summary>
	public static int jantsayac = 0;
	
	/// <summary>
	/// Each jantN method sets its own index and enables exactly one of j1 to j10 while disabling
	/// the other nine, so after any call only one of them is active.
	/// </summary>
	public void jant1()
	{
		jantsayac = 0;
		j1.active = true;
		j2.active = false;
		j3.active = false;
		j4.active = false;
		j5.active = false;
		j6.active = false;
		j7.active = false;
		j8.active = false;
		j9.active = false;
		j10.active = false;
	}
	
	public void jant2()
	{
		jantsayac = 1;
		j1.active = false;
		j2.active = true;
		j3.active = false;
		j4.active = false;
		j5.active = false;
		j6.active = false;
		j7.active = false;
		j8.active = false;
		j9.active = false;
		j10.active = false;
	}
	
	public void jant3()
	{
		jantsayac = 2;
		j1.active = false;
		j2.active = false;
		j3.active = true;
		j4.active = false;
		j5.active = false;
		j6.active = false;
		j7.active = false;
		j8.active = false;
		j9.active = false;
		j10.active = false;
	}
	
	public void jant4()
	{
		jantsayac = 3;
		j1.active = false;
		j2.active = false;
		j3.active = false;
		j4.active = true;
		j5.active = false;
		j6.active = false;
		j7.active = false;
		j8.active = false;
		j9.active = false;
		j10.active = false;
	}
	
	public void jant5()
	{
		jantsayac = 4;
		j1.active = false;
		j2.active = false;
		j3.active = false;
		j4.active = false;
		j5.active = true;
		j6.active = false;
		j7.active = false;
		j8.active = false;
		j9.active = false;
		j10.active = false;
	}
	
	public void jant6()
	{
		jantsayac = 5;
		j1.active = false;
		j2.active = false;
		j3.active = false;
		j4.active = false;
		j5.active = false;
		j6.active = true;
		j7.active = false;
		j8.active = false;
		j9.active = false;
		j10.active = false;
	}
	
	public void jant7()
	{
		jantsayac = 6;
		j1.active = false;
		j2.active = false;
		j3.active = false;
		j4.active = false;
		j5.active = false;
		j6.active = false;
		j7.active = true;
		j8.active = false;
		j9.active = false;
		j10.active = false;
	}
	
	public void jant8()
	{
		jantsayac = 7;
		j1.active = false;
		j2.active = false;
		j3.active = false;
		j4.active = false;
		j5.active = false;
		j6.active = false;
		j7.active = false;
		j8.active = true;
		j9.active = false;
		j10.active = false;
	}
	
	public void jant9()
	{
		jantsayac = 8;
		j1.active = false;
		j2.active = false;
		j3.active = false;
		j4.active = false;
		j5.active = false;
		j6.active = false;
		j7.active = false;
		j8.active = false;
		j9.active = true;
		j10.active = false;
	}
	
	public void jant10()
	{
		jantsayac = 9;
		j1.active = false;
		j2.active = false;
		j3.active = false;
		j4.active = false;
		j5.active = false;
		j6.active = false;
		j7.active = false;
		j8.active = false;
		j9.active = false;
		j10.active = true;
	}
	//renk değiştirme
	public GameObject renkpaneli;
	public GameObject jantpaneli;
	
	public GameObject a1;
	public GameObject a2;
	public GameObject a3;
	public GameObject a4;
	
	public Material r1;
	public Material r2;
	public Material r3;
	public Material r4;
	
	/// <summary>
	/// Index of the shown a1 to a4 object, kept within 0 to 3 by sol and sag. The color methods
	/// recolor the one of r1 to r4 at this same index, and direksiyonx.Start chooses its texture a1
	/// to a4 by it.
	/// </summary>
	public static int sayac;
	
	/// <summary>
	/// Like the other color methods, this recolors only the material whose index equals sayac. If
	/// sayac is outside 0 to 3, nothing changes.
	/// </summary>
	public void siyah()
	{
        if (sayac == 0)
        {
            r1.color =(Color.black);
        }
        if (sayac == 1)
        {
            r2.color =(Color.black);
        }
        if (sayac == 2)
        {
            r3.color =(Color.black);
        }
        if (sayac == 3)
        {
            r4.color =(Color.black);
        }
		
	}
	public void mavi()
	{
        if (sayac == 0)
        {
            r1.color = (Color.blue);
        }
        if (sayac == 1)
        {
            r2.color = (Color.blue);
        }
        if (sayac == 2)
        {
            r3.color = (Color.blue);
        }
        if (sayac == 3)
        {
            r4.color = (Color.blue);
        }

	}
	public void kirmizi()
	{
        if (sayac == 0)
        {
            r1.color = (Color.red);
        }
        if (sayac == 1)
        {
            r2.color = (Color.red);
        }
        if (sayac == 2)
        {
            r3.color =(Color.red);
        }
        if (sayac == 3)
        {
            r4.color =(Color.red);
        }
		
	}
	public void sari()
	{
        if (sayac == 0)
        {
            r1.color = (Color.yellow);
        }
        if (sayac == 1)
        {
            r2.color = (Color.yellow);
        }
        if (sayac == 2)
        {
            r3.color = (Color.yellow);
        }
        if (sayac == 3)
        {
            r4.color = (Color.yellow);
        }

	}
	public void beyaz()
	{
        if (sayac == 0)
        {
            r1.color = (Color.white);
        }
        if (sayac == 1)
        {
            r2.color = (Color.white);
        }
        if (sayac == 2)
        {
            r3.color = (Color.white);
        }
        if (sayac == 3)
        {
            r4.color = (Color.white);
        }
		

	}
	public void yesil()
	{
        if (sayac == 0)
        {
            r1.color = (Color.green);
        }
        if (sayac == 1)
        {
            r2.color = (Color.green);
        }
        if (sayac == 2)
        {
            r3.color =(Color.green);
        }
        if (sayac == 3)
        {
            r4.color = (Color.green);
        }

	}
	
	/// <summary>
	/// Decrements first, updates visibility next and clamps last. From 0, sayac becomes -1 and no
	/// branch matches, so a1 stays shown. The clamp below then restores 0.
	/// </summary>
	public void sol()
	{
		sayac--;
		if(sayac ==0)
		{
			a1.active=true;
			a2.active=false;
			a3.active=false;
			a4.active=false;
		}
		if(sayac ==1)
		{
			a2.active=true;
			a1.active=false;
			a3.active=false;
			a4.active=false;
		}
		if(sayac ==2)
		{
			a3.active=true;
			a1.active=false;
			a2.active=false;
			a4.active=false;
		}
		if(sayac ==3)
		{
			a4.active=true;
			a1.active=false;
			a2.active=false;
			a3.active=false;
		}
		if(sayac ==0 || sayac <=0 )
		{
			sayac = 0;
		}
		Debug.Log(sayac);
	}
	
	/// <summary>
	/// Mirror of sol. From 3, sayac becomes 4 and no branch matches, so a4 stays shown. The clamp
	/// below then sets it back to 3.
	/// </summary>
	public void sag()
	{
		sayac++;
		if(sayac ==0)
		{
			a1.active=true;
			a2.active=false;
			a3.active=false;
			a4.active=false;
		}
		if(sayac ==1)
		{
			a2.active=true;
			a1.active=false;
			a3.active=false;
			a4.active=false;
		}
		if(sayac ==2)
		{
			a3.active=true;
			a1.active=false;
			a2.active=false;
			a4.active=false;
		}
		if(sayac ==3)
		{
			a4.active=true;
			a1.active=false;
			a2.active=false;
			a3.active=false;
		}
		if(sayac ==3 || sayac >=3)
		{
			sayac = 3;
		}
		Debug.Log(sayac);
		
	}
	
	//butonlar

	public void renk()
	{
		// renk and jant toggle the two panels so that exactly one is visible.
		renkpaneli.active=true;
		jantpaneli.active=false;
	}

	public void jant()
	{
		jantpaneli.active=true;
		renkpaneli.active=false;
	}

	//direksiyon sensör sağ sol seçimi
	
	public GameObject d1 ;
	public GameObject d2;
	public GameObject d3;
	/// <summary>
	/// Steering mode: 0 from direksiyon shows d1, 1 from sensor shows d3, and 2 from sagsol shows
	/// d2. Each setter writes the new value to PlayerPrefs at once.
	/// </summary>
	public static int durum;
	
	
	public void direksiyon()
	{
		durum = 0;
		d1.active=true;
		d2.active=false;
		d3.active=false;

		PlayerPrefs.SetInt("durum",durum);
	}
	
	
	public void sensor()
	{
		durum =1;
		d1.active=false;
		d2.active=false;
		d3.active=true;
		
		PlayerPrefs.SetInt("durum",durum);
	}
	
	
	public void sagsol()
	{
		durum =2;
		d1.active=false;
		d2.active=true;
		d3.active=false;

		PlayerPrefs.SetInt("durum",durum);
	}
	
	// ayarlar açma kapatma
	public void ayr()
	{
		ayarlar.active=true;
	}
	
	public void save()
	{
		ayarlar.active=false;
		// Rereads the value the mode setters already wrote, so durum normally stays unchanged.
		// PlayerPrefs.GetInt returns 0 when the key is absent.
		durum = PlayerPrefs.GetInt("durum");
		
	}
	
	// vantilatör sesi

	public AudioSource airses;

	public void air()
	{
		
		// AudioSource.Play restarts the clip from the beginning if it is already playing.
		airses.Play();
	}
	
	public GameObject ayarlar;
	
	
	// Use this for initialization
	void Start () {
		// Restores the saved mode, which is 0 on a first run when the key is missing. It then
		// resets sayac and jantsayac, shows a1, hides the settings panel and shows the d object
		// matching durum.
		durum = PlayerPrefs.GetInt("durum");
		sayac =0;
		jantsayac=0;
		
		a1.active=true;
		a2.active=false;
		a3.active=false;
		a4.active=false;
		ayarlar.active=false;
		if(durum ==0)
		{
			d1.active=true;
			d2.active=false;
			d3.active=false;

		}
		if(durum ==1)
		{
			d1.active=false;
			d2.active=false;
			d3.active=true;
			

		}
		if(durum ==2)
		{
			d1.active=false;
			d2.active=true;
			d3.active=false;
			
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		


		
	}
	
	/// <summary>
	/// Loads the scene at build index 2; sayac, jantsayac and durum carry over because they are
	/// static.
	/// </summary>
	public void play()
	{
		Application.LoadLevel(2);
	}
	
}
