/*
 * Turns 66 clickable objects into a panel of triggers for one animated model: each click sends a
 * request to the MusicPlayer on this object and then starts one named animation clip on SmallMD.
 * Start looks up the player and binds every object to its own handler, and after that all work
 * happens inside the click callbacks. The handlers keep no state between clicks. Only the first
 * two handlers pass an asset path to the player; the rest differ only in the clip they start.
 */
using UnityEngine;

public class ychspriteonea : MonoBehaviour {
	/// <summary>
	/// Click targets for SetUI1 and SetUI2, the only handlers that give the music player an asset
	/// path along with their animation.
	/// </summary>
	public GameObject ychpx1;
	public GameObject ychbb2; 
	/// <summary>
	/// ychdz3 to ychdz41 feed four clip groups: 3 to 8 play cute001 to cute006, 9 to 17 play t001
	/// to t009, 18 to 21 play x001 to x004, and 22 to 41 play the yy clips.
	/// </summary>
	public GameObject ychdz3;
	public GameObject ychdz4;
	public GameObject ychdz5;
	public GameObject ychdz6;
	public GameObject ychdz7;
	public GameObject ychdz8;
	public GameObject ychdz9;
	public GameObject ychdz10;
	public GameObject ychdz11;
	public GameObject ychdz12;
	public GameObject ychdz13;
	public GameObject ychdz14;
	public GameObject ychdz15;
	public GameObject ychdz16;
	public GameObject ychdz17;
	public GameObject ychdz18;
	public GameObject ychdz19;
	public GameObject ychdz20;
	public GameObject ychdz21;
	public GameObject ychdz22;
	public GameObject ychdz23;
	public GameObject ychdz24;
	public GameObject ychdz25;
	public GameObject ychdz26;
	public GameObject ychdz27;
	public GameObject ychdz28;
	public GameObject ychdz29;
	public GameObject ychdz30;
	public GameObject ychdz31;
	public GameObject ychdz32;
	public GameObject ychdz33;
	public GameObject ychdz34;
	public GameObject ychdz35;
	public GameObject ychdz36;
	public GameObject ychdz37;
	public GameObject ychdz38;
	public GameObject ychdz39;
	public GameObject ychdz40;
	public GameObject ychdz41;
	/// <summary>
	/// DZQ42 to DZQ51 start the ZQ clips; the numbers in the names run on from the ychdz block, so
	/// each one matches the SetUI handler bound to it.
	/// </summary>
	public GameObject DZQ42;
	public GameObject DZQ43;
	public GameObject DZQ44;
	public GameObject DZQ45;
	public GameObject DZQ46;
	public GameObject DZQ47;
	public GameObject DZQ48;
	public GameObject DZQ49;
	public GameObject DZQ50;
	public GameObject DZQ51;
	/// <summary>
	/// LYF52 to LYF60 map in order to YF001 to YF009, for example LYF55 is bound to SetUI55, which
	/// plays YF004.
	/// </summary>
	public GameObject LYF52;
	public GameObject LYF53;
	public GameObject LYF54;
	public GameObject LYF55;
	public GameObject LYF56;
	public GameObject LYF57;
	public GameObject LYF58;
	public GameObject LYF59;
	public GameObject LYF60;
	/// <summary>
	/// YE61 to YE66 map in order to YE001 to YE006.
	/// </summary>
	public GameObject YE61;
	public GameObject YE62;
	public GameObject YE63;
	public GameObject YE64;
	public GameObject YE65;
	public GameObject YE66;

	/// <summary>
	/// Every handler reads SmallMD.animation directly, so this object needs a legacy Animation
	/// component holding clips under the names used below.
	/// </summary>
	public GameObject SmallMD;

	/// <summary>
	/// Public, so it can be set in the Inspector, but Start overwrites it with the MusicPlayer
	/// found on this same GameObject, so any value assigned there is discarded.
	/// </summary>
	public MusicPlayer music;



	// Use this for initialization
	void Start () {
		// The lookup is by type name on this GameObject only, so a MusicPlayer must be attached to
		// the same object as this script, or music.Play in the handlers has no object to call.
		music = (MusicPlayer)this.GetComponent("MusicPlayer");
		// All 66 fields are read here, so each must be assigned in the Inspector; assigning with =
		// rather than += replaces any handler already stored in that object's onClick.
		UIEventListener.Get(ychpx1).onClick =SetUI1;
		UIEventListener.Get(ychbb2).onClick =SetUI2;
		UIEventListener.Get(ychdz3).onClick =SetUI3;
		UIEventListener.Get(ychdz4).onClick =SetUI4;
		UIEventListener.Get(ychdz5).onClick =SetUI5;
		UIEventListener.Get(ychdz6).onClick =SetUI6;
		UIEventListener.Get(ychdz7).onClick =SetUI7;
		UIEventListener.Get(ychdz8).onClick =SetUI8;
		UIEventListener.Get(ychdz9).onClick =SetUI9;
		UIEventListener.Get(ychdz10).onClick =SetUI10;
		UIEventListener.Get(ychdz11).onClick =SetUI11;
		UIEventListener.Get(ychdz12).onClick =SetUI12;
		UIEventListener.Get(ychdz13).onClick =SetUI13;
		UIEventListener.Get(ychdz14).onClick =SetUI14;
		UIEventListener.Get(ychdz15).onClick =SetUI15;
		UIEventListener.Get(ychdz16).onClick =SetUI16;
		UIEventListener.Get(ychdz17).onClick =SetUI17;
		UIEventListener.Get(ychdz18).onClick =SetUI18;
		UIEventListener.Get(ychdz19).onClick =SetUI19;

		UIEventListener.Get(ychdz20).onClick =SetUI20;
		UIEventListener.Get(ychdz21).onClick =SetUI21;
		UIEventListener.Get(ychdz22).onClick =SetUI22;
		UIEventListener.Get(ychdz23).onClick =SetUI23;
		UIEventListener.Get(ychdz24).onClick =SetUI24;
		UIEventListener.Get(ychdz25).onClick =SetUI25;
		UIEventListener.Get(ychdz26).onClick =SetUI26;
		UIEventListener.Get(ychdz27).onClick =SetUI27;
		UIEventListener.Get(ychdz28).onClick =SetUI28;
		UIEventListener.Get(ychdz29).onClick =SetUI29;



		UIEventListener.Get(ychdz30).onClick =SetUI30;
		UIEventListener.Get(ychdz31).onClick =SetUI31;
		UIEventListener.Get(ychdz32).onClick =SetUI32;
		UIEventListener.Get(ychdz33).onClick =SetUI33;
		UIEventListener.Get(ychdz34).onClick =SetUI34;
		UIEventListener.Get(ychdz35).onClick =SetUI35;
		UIEventListener.Get(ychdz36).onClick =SetUI36;
		UIEventListener.Get(ychdz37).onClick =SetUI37;
		UIEventListener.Get(ychdz38).onClick =SetUI38;
		UIEventListener.Get(ychdz39).onClick =SetUI39;

		UIEventListener.Get(ychdz40).onClick =SetUI40;
		UIEventListener.Get(ychdz41).onClick =SetUI41;
		// The source fields switch from ychdz to DZQ here, but the handler numbers continue
		// unbroken from SetUI41 to SetUI42.
		UIEventListener.Get(DZQ42).onClick =SetUI42;
		UIEventListener.Get(DZQ43).onClick =SetUI43;
		UIEventListener.Get(DZQ44).onClick =SetUI44;
		UIEventListener.Get(DZQ45).onClick =SetUI45;
		UIEventListener.Get(DZQ46).onClick =SetUI46;
		UIEventListener.Get(DZQ47).onClick =SetUI47;
		UIEventListener.Get(DZQ48).onClick =SetUI48;
		UIEventListener.Get(DZQ49).onClick =SetUI49;


		UIEventListener.Get(DZQ50).onClick =SetUI50;
		UIEventListener.Get(DZQ51).onClick =SetUI51;
		UIEventListener.Get(LYF52).onClick =SetUI52;
		UIEventListener.Get(LYF53).onClick =SetUI53;
		UIEventListener.Get(LYF54).onClick =SetUI54;
		UIEventListener.Get(LYF55).onClick =SetUI55;
		UIEventListener.Get(LYF56).onClick =SetUI56;
		UIEventListener.Get(LYF57).onClick =SetUI57;
		UIEventListener.Get(LYF58).onClick =SetUI58;
		UIEventListener.Get(LYF59).onClick =SetUI59;

		UIEventListener.Get(LYF60).onClick =SetUI60;
		UIEventListener.Get(YE61).onClick =SetUI61;
		UIEventListener.Get(YE62).onClick =SetUI62;
		UIEventListener.Get(YE63).onClick =SetUI63;
		UIEventListener.Get(YE64).onClick =SetUI64;
		UIEventListener.Get(YE65).onClick =SetUI65;
		UIEventListener.Get(YE66).onClick =SetUI66;


	}
	
	// Update is called once per frame
	void Update () {
		
	}



	/// <summary>
	/// Every handler ignores its GameObject argument; the clip is fixed by which handler was bound.
	/// This one and SetUI2 pass a path under exomusic to the player together with a B-series clip,
	/// B002 here and B003 there.
	/// </summary>
	void SetUI1(GameObject go){
		
		Debug.Log("66");
		music.Play("exomusic/exopaoxiao");
		// With the default play mode, Animation.Play stops other clips on the same layer, so a new
		// click cuts off the previous animation instead of blending with it; it returns false and
		// starts nothing when no clip of that name exists.
		SmallMD.animation.Play("B002");
	}
	
	void SetUI2(GameObject go){
		Debug.Log("77");
		music.Play("exomusic/exobaby");
		SmallMD.animation.Play("B003");
	}
	
	/// <summary>
	/// From SetUI3 on, every handler passes the same argument to music.Play and differs only in the
	/// clip name handed to SmallMD.
	/// </summary>
	void SetUI3(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("cute001");
	}
	void SetUI4(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("cute002");
	}
	void SetUI5(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("cute003");
	}
	void SetUI6(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("cute004");
	}
	void SetUI7(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("cute005");
	}
	void SetUI8(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("cute006");
	}
	void SetUI9(GameObject go){
		Debug.Log("77");
		// t group: SetUI9 plays t001, so handler n here plays t(n minus 8), for example SetUI13
		// plays t005, up to SetUI17 with t009.
		music.Play("");
		SmallMD.animation.Play("t001");
	}
	void SetUI10(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("t002");
	}
	void SetUI11(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("t003");
	}
	void SetUI12(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("t004");
	}
	void SetUI13(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("t005");
	}
	void SetUI14(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("t006");
	}
	void SetUI15(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("t007");
	}
	void SetUI16(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("t008");
	}
	void SetUI17(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("t009");
	}
	void SetUI18(GameObject go){
		Debug.Log("77");
		music.Play("");
		// x group: SetUI18 to SetUI21 play x001 to x004.
		SmallMD.animation.Play("x001");
	}
	void SetUI19(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("x002");
	}
	void SetUI20(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("x003");
	}
	void SetUI21(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("x004");
	}
	void SetUI22(GameObject go){
		Debug.Log("77");
		music.Play("");
		// yy group: SetUI22 plays yy001, and up to SetUI36 handler n plays yy(n minus 21), for
		// example SetUI30 plays yy009.
		SmallMD.animation.Play("yy001");
	}
	void SetUI23(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy002");
	}
	void SetUI24(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy003");
	}
	void SetUI25(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy004");
	}
	void SetUI26(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy005");
	}
	void SetUI27(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy006");
	}
	void SetUI28(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy007");
	}
	void SetUI29(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy008");
	}
	void SetUI30(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy009");
	}
	void SetUI31(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy010");
	}
	void SetUI32(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy011");
	}
	void SetUI33(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy012");
	}
	void SetUI34(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy013");
	}
	void SetUI35(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy014");
	}
	void SetUI36(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy015");
	}
	void SetUI37(GameObject go){
		Debug.Log("77");
		music.Play("");
		// The order is swapped here: SetUI37 plays yy017 and SetUI38 plays yy016; from SetUI39 on,
		// handler n plays yy(n minus 21) again, ending with SetUI41 and yy020.
		SmallMD.animation.Play("yy017");
	}
	void SetUI38(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy016");
	}
	void SetUI39(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy018");
	}
	void SetUI40(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy019");
	}
	void SetUI41(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("yy020");
	}
	void SetUI42(GameObject go){
		Debug.Log("77");
		music.Play("");
		// ZQ group: SetUI42 to SetUI47 play ZQ(n minus 41), that is ZQ001 to ZQ006.
		SmallMD.animation.Play("ZQ001");
	}
	void SetUI43(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("ZQ002");
	}
	void SetUI44(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("ZQ003");
	}
	void SetUI45(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("ZQ004");
	}
	void SetUI46(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("ZQ005");
	}
	void SetUI47(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("ZQ006");
	}
	void SetUI48(GameObject go){
		Debug.Log("77");
		music.Play("");
		// The ZQ numbers jump from ZQ006 to ZQ008 here, so from SetUI48 on handler n plays ZQ(n
		// minus 40), up to SetUI51 with ZQ011.
		SmallMD.animation.Play("ZQ008");
	}
	void SetUI49(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("ZQ009");
	}
	void SetUI50(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("ZQ010");
	}
	void SetUI51(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("ZQ011");
	}
	void SetUI52(GameObject go){
		Debug.Log("77");
		music.Play("");
		// YF group: handler n plays YF(n minus 51), from SetUI52 with YF001 to SetUI60 with YF009.
		SmallMD.animation.Play("YF001");
	}
	void SetUI53(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("YF002");
	}
	void SetUI54(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("YF003");
	}
	void SetUI55(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("YF004");
	}
	void SetUI56(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("YF005");
	}
	void SetUI57(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("YF006");
	}
	void SetUI58(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("YF007");
	}
	void SetUI59(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("YF008");
	}
	void SetUI60(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("YF009");
	}
	void SetUI61(GameObject go){
		Debug.Log("77");
		music.Play("");
		// YE group: handler n plays YE(n minus 60), from SetUI61 with YE001.
		SmallMD.animation.Play("YE001");
	}
	void SetUI62(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("YE002");
	}
	void SetUI63(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("YE003");
	}
	void SetUI64(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("YE004");
	}
	void SetUI65(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("YE005");
	}
	/// <summary>
	/// A new button needs three matching additions: a public field, a binding in Start, and a
	/// handler like this one naming a clip that exists on SmallMD's Animation component.
	/// </summary>
	void SetUI66(GameObject go){
		Debug.Log("77");
		music.Play("");
		SmallMD.animation.Play("YE006");
	}
}
