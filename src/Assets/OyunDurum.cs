/*
 * Sets up the scene once, at startup, by switching objects on or off according to two static
 * counters read from menubuton. menubuton.jantsayac picks one of ten four-object groups among the
 * a-fields to show and hides the other thirty-six, and menubuton.sayac picks one of the four
 * x-fields to show and hides the other three. Both counters are read only in Start, so later
 * changes to them have no effect until the scene is loaded again. A value with no matching branch,
 * such as jantsayac 10 or sayac -1, leaves every object in that set as the scene was authored.
 * Update does nothing.
 */
using UnityEngine;
 
public class OyunDurum : MonoBehaviour {
 	/// <summary>
 	/// Start leaves exactly one of these four active, the one at index menubuton.sayac, when that
 	/// index is 0 to 3.
 	/// </summary>
 	public GameObject x1; //kabin
	public GameObject x2; //seyyar
	public GameObject x3; //minatmer
	public GameObject x4; //kasif
	/// <summary>
	/// Ten groups of four: for k from 1 to 9 a group is ak, akk, akkk and akkkk, and group 10 is
	/// a10, a100, a1000 and a10000. When jantsayac is 0 to 9, Start activates group jantsayac+1 and
	/// deactivates the rest, so the four members of a group share one state afterwards.
	/// </summary>
	public GameObject a1;
	public GameObject a11;
	public GameObject a111;
	public GameObject a1111;
	public GameObject a2;
	public GameObject a22;
	public GameObject a222;
	public GameObject a2222;
	public GameObject a3;
	public GameObject a33;
	public GameObject a333;
	public GameObject a3333;
	public GameObject a4;
	public GameObject a44;
	public GameObject a444;
	public GameObject a4444;
	public GameObject a5;
	public GameObject a55;
	public GameObject a555;
	public GameObject a5555;
	public GameObject a6;
	public GameObject a66;
	public GameObject a666;
	public GameObject a6666;
	public GameObject a7;
	public GameObject a77;
	public GameObject a777;
	public GameObject a7777;
	public GameObject a8;
	public GameObject a88;
	public GameObject a888;
	public GameObject a8888;
	public GameObject a9;
	public GameObject a99;
	public GameObject a999;
	public GameObject a9999;
	public GameObject a10;
	public GameObject a100;
	public GameObject a1000;
	public GameObject a10000;
	/// <summary>
	/// The ten jantsayac checks are separate ifs rather than else-ifs, but they all compare the
	/// same value, so at most one branch runs. Each branch writes all forty objects, so the result
	/// does not depend on their earlier state.
	/// </summary>
	void Start () {
 
		//otomatik secim
		if(menubuton.jantsayac==0){
			// jantsayac 0: only the first group, a1 through a1111, is switched on.
			a1.active=true;
			a11.active=true;
			a111.active=true;
			a1111.active=true;
			a2.active=false;
			a22.active=false;
			a222.active=false;
			a2222.active=false;
			a3.active=false;
			a33.active=false;
			a333.active=false;
			a3333.active=false;
			a4.active=false;
			a44.active=false;
			a444.active=false;
			a4444.active=false;
			a5.active=false;
			a55.active=false;
			a555.active=false;
			a5555.active=false;
			a6.active=false;
			a66.active=false;
			a666.active=false;
			a6666.active=false;
			a7.active=false;
			a77.active=false;
			a777.active=false;
			a7777.active=false;
			a8.active=false;
			a88.active=false;
			a888.active=false;
			a8888.active=false;
			a9.active=false;
			a99.active=false;
			a999.active=false;
			a9999.active=false;
			a10.active=false;
			a100.active=false;
			a1000.active=false;
			a10000.active=false;
		}
		// Value 1 selects the second group: a2, a22, a222 and a2222 become active, and the other
		// thirty-six objects are switched off.
		if(menubuton.jantsayac==1){
			a1.active=false;
			a11.active=false;
			a111.active=false;
			a1111.active=false;
			a2.active=true;
			a22.active=true;
			a222.active=true;
			a2222.active=true;
			a3.active=false;
			a33.active=false;
			a333.active=false;
			a3333.active=false;
			a4.active=false;
			a44.active=false;
			a444.active=false;
			a4444.active=false;
			a5.active=false;
			a55.active=false;
			a555.active=false;
			a5555.active=false;
			a6.active=false;
			a66.active=false;
			a666.active=false;
			a6666.active=false;
			a7.active=false;
			a77.active=false;
			a777.active=false;
			a7777.active=false;
			a8.active=false;
			a88.active=false;
			a888.active=false;
			a8888.active=false;
			a9.active=false;
			a99.active=false;
			a999.active=false;
			a9999.active=false;
			a10.active=false;
			a100.active=false;
			a1000.active=false;
			a10000.active=false;
		}
		// Value 2 selects the third group; the same pattern holds for every value v from 0 to 9,
		// with group v+1 on and every other group off.
		if(menubuton.jantsayac==2){
			a1.active=false;
			a11.active=false;
			a111.active=false;
			a1111.active=false;
			a2.active=false;
			a22.active=false;
			a222.active=false;
			a2222.active=false;
			a3.active=true;
			a33.active=true;
			a333.active=true;
			a3333.active=true;
			a4.active=false;
			a44.active=false;
			a444.active=false;
			a4444.active=false;
			a5.active=false;
			a55.active=false;
			a555.active=false;
			a5555.active=false;
			a6.active=false;
			a66.active=false;
			a666.active=false;
			a6666.active=false;
			a7.active=false;
			a77.active=false;
			a777.active=false;
			a7777.active=false;
			a8.active=false;
			a88.active=false;
			a888.active=false;
			a8888.active=false;
			a9.active=false;
 
			a99.active=false;
			a999.active=false;
			a9999.active=false;
			a10.active=false;
			a100.active=false;
			a1000.active=false;
			a10000.active=false;
		}
		// Value 3 shows a4 through a4444; groups 1 to 3 and 5 to 10 are deactivated.
		if(menubuton.jantsayac==3){
			a1.active=false;
			a11.active=false;
			a111.active=false;
			a1111.active=false;
			a2.active=false;
			a22.active=false;
			a222.active=false;
			a2222.active=false;
			a3.active=false;
			a33.active=false;
			a333.active=false;
			a3333.active=false;
			a4.active=true;
			a44.active=true;
			a444.active=true;
			a4444.active=true;
			a5.active=false;
			a55.active=false;
			a555.active=false;
			a5555.active=false;
			a6.active=false;
			a66.active=false;
			a666.active=false;
			a6666.active=false;
			a7.active=false;
			a77.active=false;
			a777.active=false;
			a7777.active=false;
			a8.active=false;
			a88.active=false;
			a888.active=false;
			a8888.active=false;
			a9.active=false;
			a99.active=false;
			a999.active=false;
			a9999.active=false;
			a10.active=false;
			a100.active=false;
			a1000.active=false;
			a10000.active=false;
		}
		// Value 4 shows the fifth group, a5 through a5555.
		if(menubuton.jantsayac==4){
			a1.active=false;
			a11.active=false;
			a111.active=false;
			a1111.active=false;
			a2.active=false;
			a22.active=false;
			a222.active=false;
			a2222.active=false;
			a3.active=false;
			a33.active=false;
			a333.active=false;
			a3333.active=false;
			a4.active=false;
			a44.active=false;
			a444.active=false;
			a4444.active=false;
			a5.active=true;
			a55.active=true;
			a555.active=true;
			a5555.active=true;
			a6.active=false;
			a66.active=false;
			a666.active=false;
			a6666.active=false;
			a7.active=false;
			a77.active=false;
			a777.active=false;
			a7777.active=false;
			a8.active=false;
			a88.active=false;
			a888.active=false;
			a8888.active=false;
			a9.active=false;
			a99.active=false;
			a999.active=false;
			a9999.active=false;
			a10.active=false;
			a100.active=false;
			a1000.active=false;
			a10000.active=false;
		}
		// Value 5 shows the sixth group, a6 through a6666. Because each branch lists every object
		// explicitly, adding a group means adding it to all ten branches.
		if(menubuton.jantsayac==5){
 
			a1.active=false;
			a11.active=false;
			a111.active=false;
			a1111.active=false;
			a2.active=false;
			a22.active=false;
			a222.active=false;
			a2222.active=false;
			a3.active=false;
			a33.active=false;
			a333.active=false;
			a3333.active=false;
			a4.active=false;
			a44.active=false;
			a444.active=false;
			a4444.active=false;
			a5.active=false;
			a55.active=false;
			a555.active=false;
			a5555.active=false;
			a6.active=true;
			a66.active=true;
			a666.active=true;
			a6666.active=true;
			a7.active=false;
			a77.active=false;
			a777.active=false;
			a7777.active=false;
			a8.active=false;
			a88.active=false;
			a888.active=false;
			a8888.active=false;
			a9.active=false;
			a99.active=false;
			a999.active=false;
			a9999.active=false;
			a10.active=false;
			a100.active=false;
			a1000.active=false;
			a10000.active=false;
		}
		// Value 6 shows a7 through a7777.
		if(menubuton.jantsayac==6){
			a1.active=false;
			a11.active=false;
			a111.active=false;
			a1111.active=false;
			a2.active=false;
			a22.active=false;
			a222.active=false;
			a2222.active=false;
			a3.active=false;
			a33.active=false;
			a333.active=false;
			a3333.active=false;
			a4.active=false;
			a44.active=false;
			a444.active=false;
			a4444.active=false;
			a5.active=false;
			a55.active=false;
			a555.active=false;
			a5555.active=false;
			a6.active=false;
			a66.active=false;
			a666.active=false;
			a6666.active=false;
			a7.active=true;
			a77.active=true;
			a777.active=true;
			a7777.active=true;
			a8.active=false;
			a88.active=false;
			a888.active=false;
			a8888.active=false;
			a9.active=false;
			a99.active=false;
			a999.active=false;
 
			a9999.active=false;
			a10.active=false;
			a100.active=false;
			a1000.active=false;
			a10000.active=false;
		}
		// Value 7 shows a8 through a8888.
		if(menubuton.jantsayac==7){
			a1.active=false;
			a11.active=false;
			a111.active=false;
			a1111.active=false;
			a2.active=false;
			a22.active=false;
			a222.active=false;
			a2222.active=false;
			a3.active=false;
			a33.active=false;
			a333.active=false;
			a3333.active=false;
			a4.active=false;
			a44.active=false;
			a444.active=false;
			a4444.active=false;
			a5.active=false;
			a55.active=false;
			a555.active=false;
			a5555.active=false;
			a6.active=false;
			a66.active=false;
			a666.active=false;
			a6666.active=false;
			a7.active=false;
			a77.active=false;
			a777.active=false;
			a7777.active=false;
			a8.active=true;
			a88.active=true;
			a888.active=true;
			a8888.active=true;
			a9.active=false;
			a99.active=false;
			a999.active=false;
			a9999.active=false;
			a10.active=false;
			a100.active=false;
			a1000.active=false;
			a10000.active=false;
		}
		// Value 8 shows a9 through a9999.
		if(menubuton.jantsayac==8){
			a1.active=false;
			a11.active=false;
			a111.active=false;
			a1111.active=false;
			a2.active=false;
			a22.active=false;
			a222.active=false;
			a2222.active=false;
			a3.active=false;
			a33.active=false;
			a333.active=false;
			a3333.active=false;
			a4.active=false;
			a44.active=false;
			a444.active=false;
			a4444.active=false;
			a5.active=false;
			a55.active=false;
			a555.active=false;
			a5555.active=false;
			a6.active=false;
			a66.active=false;
			a666.active=false;
			a6666.active=false;
			a7.active=false;
			a77.active=false;
			a777.active=false;
			a7777.active=false;
			a8.active=false;
			a88.active=false;
			a888.active=false;
			a8888.active=false;
			a9.active=true;
			a99.active=true;
			a999.active=true;
			a9999.active=true;
			a10.active=false;
			a100.active=false;
			a1000.active=false;
			a10000.active=false;
		}
		// Value 9 is the last handled value and shows the tenth group, whose names grow by a zero
		// rather than by repeating a digit. Any larger value skips all ten branches.
		if(menubuton.jantsayac==9){
			a1.active=false;
			a11.active=false;
			a111.active=false;
			a1111.active=false;
			a2.active=false;
			a22.active=false;
			a222.active=false;
			a2222.active=false;
			a3.active=false;
			a33.active=false;
			a333.active=false;
			a3333.active=false;
			a4.active=false;
			a44.active=false;
			a444.active=false;
			a4444.active=false;
			a5.active=false;
			a55.active=false;
			a555.active=false;
			a5555.active=false;
			a6.active=false;
			a66.active=false;
			a666.active=false;
			a6666.active=false;
			a7.active=false;
			a77.active=false;
			a777.active=false;
			a7777.active=false;
			a8.active=false;
			a88.active=false;
			a888.active=false;
			a8888.active=false;
			a9.active=false;
			a99.active=false;
			a999.active=false;
			a9999.active=false;
			a10.active=true;
			a100.active=true;
			a1000.active=true;
			a10000.active=true;
		}
 
		// Each sayac branch sets all four x-fields, so exactly one ends up active when the value
		// is 0 to 3.
		if(menubuton.sayac==0){
			x1.active=true; //kabin
			x2.active=false; //seyyar
			x3.active=false; //minatmer
			x4.active=false;//kasif
		}
		// Here x2 is set before the others are cleared. The order within a branch does not matter,
		// because each object is written only once.
		if(menubuton.sayac==1){
			x2.active=true;//seyyar
			x1.active=false; //kabin
			x3.active=false;//minatmer
			x4.active=false;//kasif
		}
		// Value 2 shows x3.
		if(menubuton.sayac==2){
			x3.active=true;//minatmer
			x1.active=false; //kabin
			x2.active=false;//seyyar
			x4.active=false;//kasif
		}
		// Value 3 shows x4.
		if(menubuton.sayac==3){
			x4.active=true;//kasif
			x1.active=false; //kabin
			x2.active=false; //seyyar
			x3.active=false;//minatmer
		}
 
	}
 
 
 
	void Update () {
 
	}
}
