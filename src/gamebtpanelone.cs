/*
 * Runs a ten-tab selector in which clicking a button shows its own child panel, hides the other
 * nine, and restyles all ten buttons so that only the clicked one shows its highlighted sprite.
 * Start binds each button to one SetUI handler through UIEventListener, and after that every click
 * runs that handler alone. The handlers keep no variables beyond the inspector references. The
 * current tab exists only as which panel is active in the scene and which sprite names are on the
 * buttons. Each handler writes every button sprite and checks every panel, so adding, removing or
 * renaming a tab means editing all ten handlers the same way.
 */
using UnityEngine;

public class gamebtpanelone : MonoBehaviour {

	/// <summary>
	/// Tab buttons, set in the inspector. Each must carry a UISprite, because the handlers write
	/// spriteName on GetComponent&lt;UISprite&gt;(); a button without one makes GetComponent return
	/// null and the write throw. A button at rest shows its own field name, such as gamebteye1.
	/// When selected, the trailing 1 becomes 2, as in gamebteye2. gamebtmx1 is the one exception,
	/// using the Coat names instead.
	/// </summary>
	public GameObject gamebtcloth1;
	public GameObject gamebteye1;
	public GameObject gamebtfx1;
	public GameObject gamebtkz1;
	public GameObject gamebtlx1;
	public GameObject gamebtmm1;
	public GameObject gamebtmouse1;
	public GameObject gamebtps1;
	public GameObject gamebtxz1;
	public GameObject gamebtmx1;

	/// <summary>
	/// Panels switched by the tabs. Each handler hides every other panel it finds active in the
	/// hierarchy, so after a click only the clicked tab's panel is left on. The handlers use the
	/// same order for these panels: cloth, eye, hair, trousers, face, eyebrow, mouth, ace, shoe,
	/// mx.
	/// </summary>
	public GameObject hairchildpanel;
	public GameObject facechildpanel;
	public GameObject eyebrowchildpanel;
	public GameObject eyechildpanel;
	public GameObject mouthchildpanel;
	public GameObject clothchildpanel;
	public GameObject trouserschildpanel;
	public GameObject shoechildpanel;
	public GameObject acechildpanel;
	public GameObject mxchildpanel;

	// Use this for initialization
	void Start () {
		// Unity calls Start once, before the first frame. UIEventListener.Get fetches or adds the
		// listener on each button. Assigning onClick with = replaces any handler already there
		// rather than adding to it. Nothing here sets the starting panels or sprites, so until the
		// first click they stay as laid out in the scene.
		UIEventListener.Get(gamebtcloth1).onClick = SetUI1;
		UIEventListener.Get(gamebteye1).onClick = SetUI2;
		UIEventListener.Get(gamebtfx1).onClick = SetUI3;
		UIEventListener.Get(gamebtkz1).onClick = SetUI4;
		UIEventListener.Get(gamebtlx1).onClick = SetUI5;
		UIEventListener.Get(gamebtmm1).onClick = SetUI6;
		UIEventListener.Get(gamebtmouse1).onClick = SetUI7;
		UIEventListener.Get(gamebtps1).onClick = SetUI8;
		UIEventListener.Get(gamebtxz1).onClick = SetUI9;
		UIEventListener.Get(gamebtmx1).onClick = SetUI10;
	}

	/// <summary>
	/// Cloth tab. Like the other nine handlers, it never toggles. Clicking the tab whose panel is
	/// already showing skips the show-and-restyle block, leaves that panel open and only hides any
	/// other panel still active.
	/// </summary>
	void SetUI1(GameObject go){
		// The test reads activeInHierarchy, not activeSelf. If a panel's parent is inactive, the
		// test is true even though the panel itself is switched on, so this block runs again.
		// SetActive(true) then changes nothing and the sprites are simply rewritten.
		if(!clothchildpanel.activeInHierarchy){
			clothchildpanel.SetActive(true);
			// Only the clicked button gets its 2 sprite, and the nine others are reset to their
			// rest names so the previous tab's highlight is cleared. Example: moving from the eye
			// tab to this one turns gamebteye2 back into gamebteye1.
			gamebtcloth1.GetComponent<UISprite>().spriteName = "gamebtcloth2";
			gamebteye1.GetComponent<UISprite>().spriteName = "gamebteye1";
			gamebtfx1.GetComponent<UISprite>().spriteName = "gamebtfx1";
			gamebtkz1.GetComponent<UISprite>().spriteName = "gamebtkz1";
			gamebtlx1.GetComponent<UISprite>().spriteName = "gamebtlx1";        
			gamebtmm1.GetComponent<UISprite>().spriteName = "gamebtmm1";
			gamebtmouse1.GetComponent<UISprite>().spriteName = "gamebtmouse1";
			gamebtps1.GetComponent<UISprite>().spriteName = "gamebtps1";
			gamebtxz1.GetComponent<UISprite>().spriteName = "gamebtxz1";
			// gamebtmx1 is reset to Coat02 here and in every handler except SetUI10, which alone
			// writes Coat01.
			gamebtmx1.GetComponent<UISprite>().spriteName = "Coat02";
		}
		// These hides run after the show block, and the order does not change the result, because
		// each panel is a separate object with its own guard. The guard only skips SetActive on a
		// panel that is already hidden.
		if(eyechildpanel.activeInHierarchy){
			eyechildpanel.SetActive(false);
		}
		if(hairchildpanel.activeInHierarchy){
			hairchildpanel.SetActive(false);
		}
		if(trouserschildpanel.activeInHierarchy){
			trouserschildpanel.SetActive(false);
		}
		if(facechildpanel.activeInHierarchy){
			facechildpanel.SetActive(false);
		}
		if(eyebrowchildpanel.activeInHierarchy){
			eyebrowchildpanel.SetActive(false);
		}
		if(mouthchildpanel.activeInHierarchy){
			mouthchildpanel.SetActive(false);
		}
		if(acechildpanel.activeInHierarchy){
			acechildpanel.SetActive(false);
		}
		if(shoechildpanel.activeInHierarchy){
			shoechildpanel.SetActive(false);
		}
		if(mxchildpanel.activeInHierarchy){
			mxchildpanel.SetActive(false);
		}
	}

	/// <summary>
	/// Eye tab: the same pattern with eyechildpanel as the target and gamebteye2 as the highlight.
	/// The cloth panel comes before the show block because cloth is first in the shared panel
	/// order.
	/// </summary>
	void SetUI2(GameObject go){
		if(clothchildpanel.activeInHierarchy){
			clothchildpanel.SetActive(false);
		}
		// Sprites are written only inside this block, so a repeated click on the eye tab leaves
		// the button images exactly as they are.
		if(!eyechildpanel.activeInHierarchy){
			eyechildpanel.SetActive(true);
			gamebtcloth1.GetComponent<UISprite>().spriteName = "gamebtcloth1";
			gamebteye1.GetComponent<UISprite>().spriteName = "gamebteye2";
			gamebtfx1.GetComponent<UISprite>().spriteName = "gamebtfx1";
			gamebtkz1.GetComponent<UISprite>().spriteName = "gamebtkz1";
			gamebtlx1.GetComponent<UISprite>().spriteName = "gamebtlx1";        
			gamebtmm1.GetComponent<UISprite>().spriteName = "gamebtmm1";
			gamebtmouse1.GetComponent<UISprite>().spriteName = "gamebtmouse1";
			gamebtps1.GetComponent<UISprite>().spriteName = "gamebtps1";
			gamebtxz1.GetComponent<UISprite>().spriteName = "gamebtxz1";
			gamebtmx1.GetComponent<UISprite>().spriteName = "Coat02";
		}
		if(hairchildpanel.activeInHierarchy){
			hairchildpanel.SetActive(false);
		}
		if(trouserschildpanel.activeInHierarchy){
			trouserschildpanel.SetActive(false);
		}
		if(facechildpanel.activeInHierarchy){
			facechildpanel.SetActive(false);
		}
		if(eyebrowchildpanel.activeInHierarchy){
			eyebrowchildpanel.SetActive(false);
		}
		if(mouthchildpanel.activeInHierarchy){
			mouthchildpanel.SetActive(false);
		}
		if(acechildpanel.activeInHierarchy){
			acechildpanel.SetActive(false);
		}
		if(shoechildpanel.activeInHierarchy){
			shoechildpanel.SetActive(false);
		}
		if(mxchildpanel.activeInHierarchy){
			mxchildpanel.SetActive(false);
		}
	}

	/// <summary>
	/// Hair tab, wired to the fx button. It shows hairchildpanel and highlights gamebtfx2, so the
	/// button name and panel name differ from here on.
	/// </summary>
	void SetUI3(GameObject go){
		if(clothchildpanel.activeInHierarchy){
			clothchildpanel.SetActive(false);
		}
		if(eyechildpanel.activeInHierarchy){
			eyechildpanel.SetActive(false);
		}
		if(!hairchildpanel.activeInHierarchy){
			hairchildpanel.SetActive(true);
			gamebtcloth1.GetComponent<UISprite>().spriteName = "gamebtcloth1";
			gamebteye1.GetComponent<UISprite>().spriteName = "gamebteye1";
			gamebtfx1.GetComponent<UISprite>().spriteName = "gamebtfx2";
			gamebtkz1.GetComponent<UISprite>().spriteName = "gamebtkz1";
			gamebtlx1.GetComponent<UISprite>().spriteName = "gamebtlx1";        
			gamebtmm1.GetComponent<UISprite>().spriteName = "gamebtmm1";
			gamebtmouse1.GetComponent<UISprite>().spriteName = "gamebtmouse1";
			gamebtps1.GetComponent<UISprite>().spriteName = "gamebtps1";
			gamebtxz1.GetComponent<UISprite>().spriteName = "gamebtxz1";
			gamebtmx1.GetComponent<UISprite>().spriteName = "Coat02";
		}
		if(trouserschildpanel.activeInHierarchy){
			trouserschildpanel.SetActive(false);
		}
		if(facechildpanel.activeInHierarchy){
			facechildpanel.SetActive(false);
		}
		if(eyebrowchildpanel.activeInHierarchy){
			eyebrowchildpanel.SetActive(false);
		}
		if(mouthchildpanel.activeInHierarchy){
			mouthchildpanel.SetActive(false);
		}
		if(acechildpanel.activeInHierarchy){
			acechildpanel.SetActive(false);
		}
		if(shoechildpanel.activeInHierarchy){
			shoechildpanel.SetActive(false);
		}
		if(mxchildpanel.activeInHierarchy){
			mxchildpanel.SetActive(false);
		}
	}

	/// <summary>
	/// Trousers tab, wired to the kz button, with highlight gamebtkz2.
	/// </summary>
	void SetUI4(GameObject go){
		if(clothchildpanel.activeInHierarchy){
			clothchildpanel.SetActive(false);
		}
		if(eyechildpanel.activeInHierarchy){
			eyechildpanel.SetActive(false);
		}
		if(hairchildpanel.activeInHierarchy){
			hairchildpanel.SetActive(false);
		}
		if(!trouserschildpanel.activeInHierarchy){
			trouserschildpanel.SetActive(true);
			gamebtcloth1.GetComponent<UISprite>().spriteName = "gamebtcloth1";
			gamebteye1.GetComponent<UISprite>().spriteName = "gamebteye1";
			gamebtfx1.GetComponent<UISprite>().spriteName = "gamebtfx1";
			gamebtkz1.GetComponent<UISprite>().spriteName = "gamebtkz2";
			gamebtlx1.GetComponent<UISprite>().spriteName = "gamebtlx1";        
			gamebtmm1.GetComponent<UISprite>().spriteName = "gamebtmm1";
			gamebtmouse1.GetComponent<UISprite>().spriteName = "gamebtmouse1";
			gamebtps1.GetComponent<UISprite>().spriteName = "gamebtps1";
			gamebtxz1.GetComponent<UISprite>().spriteName = "gamebtxz1";
			gamebtmx1.GetComponent<UISprite>().spriteName = "Coat02";
		}
		if(facechildpanel.activeInHierarchy){
			facechildpanel.SetActive(false);
		}
		if(eyebrowchildpanel.activeInHierarchy){
			eyebrowchildpanel.SetActive(false);
		}
		if(mouthchildpanel.activeInHierarchy){
			mouthchildpanel.SetActive(false);
		}
		if(acechildpanel.activeInHierarchy){
			acechildpanel.SetActive(false);
		}
		if(shoechildpanel.activeInHierarchy){
			shoechildpanel.SetActive(false);
		}
		if(mxchildpanel.activeInHierarchy){
			mxchildpanel.SetActive(false);
		}
	}

	/// <summary>
	/// Face tab, wired to the lx button, with highlight gamebtlx2.
	/// </summary>
	void SetUI5(GameObject go){
		if(clothchildpanel.activeInHierarchy){
			clothchildpanel.SetActive(false);
		}
		if(eyechildpanel.activeInHierarchy){
			eyechildpanel.SetActive(false);
		}
		if(hairchildpanel.activeInHierarchy){
			hairchildpanel.SetActive(false);
		}
		if(trouserschildpanel.activeInHierarchy){
			trouserschildpanel.SetActive(false);
		}
		if(!facechildpanel.activeInHierarchy){
			facechildpanel.SetActive(true);
			gamebtcloth1.GetComponent<UISprite>().spriteName = "gamebtcloth1";
			gamebteye1.GetComponent<UISprite>().spriteName = "gamebteye1";
			gamebtfx1.GetComponent<UISprite>().spriteName = "gamebtfx1";
			gamebtkz1.GetComponent<UISprite>().spriteName = "gamebtkz1";
			gamebtlx1.GetComponent<UISprite>().spriteName = "gamebtlx2";        
			gamebtmm1.GetComponent<UISprite>().spriteName = "gamebtmm1";
			gamebtmouse1.GetComponent<UISprite>().spriteName = "gamebtmouse1";
			gamebtps1.GetComponent<UISprite>().spriteName = "gamebtps1";
			gamebtxz1.GetComponent<UISprite>().spriteName = "gamebtxz1";
			gamebtmx1.GetComponent<UISprite>().spriteName = "Coat02";
		}
		if(eyebrowchildpanel.activeInHierarchy){
			eyebrowchildpanel.SetActive(false);
		}
		if(mouthchildpanel.activeInHierarchy){
			mouthchildpanel.SetActive(false);
		}
		if(acechildpanel.activeInHierarchy){
			acechildpanel.SetActive(false);
		}
		if(shoechildpanel.activeInHierarchy){
			shoechildpanel.SetActive(false);
		}
		if(mxchildpanel.activeInHierarchy){
			mxchildpanel.SetActive(false);
		}
	}

	/// <summary>
	/// Eyebrow tab, wired to the mm button, with highlight gamebtmm2.
	/// </summary>
	void SetUI6(GameObject go){
		if(clothchildpanel.activeInHierarchy){
			clothchildpanel.SetActive(false);
		}
		if(eyechildpanel.activeInHierarchy){
			eyechildpanel.SetActive(false);
		}
		if(hairchildpanel.activeInHierarchy){
			hairchildpanel.SetActive(false);
		}
		if(trouserschildpanel.activeInHierarchy){
			trouserschildpanel.SetActive(false);
		}
		if(facechildpanel.activeInHierarchy){
			facechildpanel.SetActive(false);
		}
		if(!eyebrowchildpanel.activeInHierarchy){
			eyebrowchildpanel.SetActive(true);
			gamebtcloth1.GetComponent<UISprite>().spriteName = "gamebtcloth1";
			gamebteye1.GetComponent<UISprite>().spriteName = "gamebteye1";
			gamebtfx1.GetComponent<UISprite>().spriteName = "gamebtfx1";
			gamebtkz1.GetComponent<UISprite>().spriteName = "gamebtkz1";
			gamebtlx1.GetComponent<UISprite>().spriteName = "gamebtlx1";        
			gamebtmm1.GetComponent<UISprite>().spriteName = "gamebtmm2";
			gamebtmouse1.GetComponent<UISprite>().spriteName = "gamebtmouse1";
			gamebtps1.GetComponent<UISprite>().spriteName = "gamebtps1";
			gamebtxz1.GetComponent<UISprite>().spriteName = "gamebtxz1";
			gamebtmx1.GetComponent<UISprite>().spriteName = "Coat02";
		}
		if(mouthchildpanel.activeInHierarchy){
			mouthchildpanel.SetActive(false);
		}
		if(acechildpanel.activeInHierarchy){
			acechildpanel.SetActive(false);
		}
		if(shoechildpanel.activeInHierarchy){
			shoechildpanel.SetActive(false);
		}
		if(mxchildpanel.activeInHierarchy){
			mxchildpanel.SetActive(false);
		}
	}

	/// <summary>
	/// Mouth tab, wired to the mouse button, with highlight gamebtmouse2.
	/// </summary>
	void SetUI7(GameObject go){
		if(clothchildpanel.activeInHierarchy){
			clothchildpanel.SetActive(false);
		}
		if(eyechildpanel.activeInHierarchy){
			eyechildpanel.SetActive(false);
		}
		if(hairchildpanel.activeInHierarchy){
			hairchildpanel.SetActive(false);
		}
		if(trouserschildpanel.activeInHierarchy){
			trouserschildpanel.SetActive(false);
		}
		if(facechildpanel.activeInHierarchy){
			facechildpanel.SetActive(false);
		}
		if(eyebrowchildpanel.activeInHierarchy){
			eyebrowchildpanel.SetActive(false);
		}
		if(!mouthchildpanel.activeInHierarchy){
			mouthchildpanel.SetActive(true);
			gamebtcloth1.GetComponent<UISprite>().spriteName = "gamebtcloth1";
			gamebteye1.GetComponent<UISprite>().spriteName = "gamebteye1";
			gamebtfx1.GetComponent<UISprite>().spriteName = "gamebtfx1";
			gamebtkz1.GetComponent<UISprite>().spriteName = "gamebtkz1";
			gamebtlx1.GetComponent<UISprite>().spriteName = "gamebtlx1";        
			gamebtmm1.GetComponent<UISprite>().spriteName = "gamebtmm1";
			gamebtmouse1.GetComponent<UISprite>().spriteName = "gamebtmouse2";
			gamebtps1.GetComponent<UISprite>().spriteName = "gamebtps1";
			gamebtxz1.GetComponent<UISprite>().spriteName = "gamebtxz1";
			gamebtmx1.GetComponent<UISprite>().spriteName = "Coat02";
		}
		if(acechildpanel.activeInHierarchy){
			acechildpanel.SetActive(false);
		}
		if(shoechildpanel.activeInHierarchy){
			shoechildpanel.SetActive(false);
		}
		if(mxchildpanel.activeInHierarchy){
			mxchildpanel.SetActive(false);
		}
	}

	/// <summary>
	/// Shows acechildpanel, wired to the ps button, with highlight gamebtps2.
	/// </summary>
	void SetUI8(GameObject go){
		if(clothchildpanel.activeInHierarchy){
			clothchildpanel.SetActive(false);
		}
		if(eyechildpanel.activeInHierarchy){
			eyechildpanel.SetActive(false);
		}
		if(hairchildpanel.activeInHierarchy){
			hairchildpanel.SetActive(false);
		}
		if(trouserschildpanel.activeInHierarchy){
			trouserschildpanel.SetActive(false);
		}
		if(facechildpanel.activeInHierarchy){
			facechildpanel.SetActive(false);
		}
		if(eyebrowchildpanel.activeInHierarchy){
			eyebrowchildpanel.SetActive(false);
		}
		if(mouthchildpanel.activeInHierarchy){
			mouthchildpanel.SetActive(false);
		}
		if(!acechildpanel.activeInHierarchy){
			acechildpanel.SetActive(true);
			gamebtcloth1.GetComponent<UISprite>().spriteName = "gamebtcloth1";
			gamebteye1.GetComponent<UISprite>().spriteName = "gamebteye1";
			gamebtfx1.GetComponent<UISprite>().spriteName = "gamebtfx1";
			gamebtkz1.GetComponent<UISprite>().spriteName = "gamebtkz1";
			gamebtlx1.GetComponent<UISprite>().spriteName = "gamebtlx1";        
			gamebtmm1.GetComponent<UISprite>().spriteName = "gamebtmm1";
			gamebtmouse1.GetComponent<UISprite>().spriteName = "gamebtmouse1";
			gamebtps1.GetComponent<UISprite>().spriteName = "gamebtps2";
			gamebtxz1.GetComponent<UISprite>().spriteName = "gamebtxz1";
			gamebtmx1.GetComponent<UISprite>().spriteName = "Coat02";
		}
		if(shoechildpanel.activeInHierarchy){
			shoechildpanel.SetActive(false);
		}
		if(mxchildpanel.activeInHierarchy){
			mxchildpanel.SetActive(false);
		}
	}

	/// <summary>
	/// Shoe tab, wired to the xz button, with highlight gamebtxz2. Only mxchildpanel follows shoe
	/// in the shared order, so just one hide comes after the show block.
	/// </summary>
	void SetUI9(GameObject go){
		if(clothchildpanel.activeInHierarchy){
			clothchildpanel.SetActive(false);
		}
		if(eyechildpanel.activeInHierarchy){
			eyechildpanel.SetActive(false);
		}
		if(hairchildpanel.activeInHierarchy){
			hairchildpanel.SetActive(false);
		}
		if(trouserschildpanel.activeInHierarchy){
			trouserschildpanel.SetActive(false);
		}
		if(facechildpanel.activeInHierarchy){
			facechildpanel.SetActive(false);
		}
		if(eyebrowchildpanel.activeInHierarchy){
			eyebrowchildpanel.SetActive(false);
		}
		if(mouthchildpanel.activeInHierarchy){
			mouthchildpanel.SetActive(false);
		}
		if(acechildpanel.activeInHierarchy){
			acechildpanel.SetActive(false);
		}
		if(!shoechildpanel.activeInHierarchy){
			shoechildpanel.SetActive(true);
			gamebtcloth1.GetComponent<UISprite>().spriteName = "gamebtcloth1";
			gamebteye1.GetComponent<UISprite>().spriteName = "gamebteye1";
			gamebtfx1.GetComponent<UISprite>().spriteName = "gamebtfx1";
			gamebtkz1.GetComponent<UISprite>().spriteName = "gamebtkz1";
			gamebtlx1.GetComponent<UISprite>().spriteName = "gamebtlx1";        
			gamebtmm1.GetComponent<UISprite>().spriteName = "gamebtmm1";
			gamebtmouse1.GetComponent<UISprite>().spriteName = "gamebtmouse1";
			gamebtps1.GetComponent<UISprite>().spriteName = "gamebtps1";
			gamebtxz1.GetComponent<UISprite>().spriteName = "gamebtxz2";
			gamebtmx1.GetComponent<UISprite>().spriteName = "Coat02";
		}
		// Last panel in the order, hidden here so that moving from the mx tab to the shoe tab
		// leaves only shoechildpanel open.
		if(mxchildpanel.activeInHierarchy){
			mxchildpanel.SetActive(false);
		}
	}
	/// <summary>
	/// Tab for mxchildpanel, wired to the mx button. Its panel is last in the order, so all nine
	/// hides come before the show block and nothing follows it.
	/// </summary>
	void SetUI10(GameObject go){
		if(clothchildpanel.activeInHierarchy){
			clothchildpanel.SetActive(false);
		}
		if(eyechildpanel.activeInHierarchy){
			eyechildpanel.SetActive(false);
		}
		if(hairchildpanel.activeInHierarchy){
			hairchildpanel.SetActive(false);
		}
		if(trouserschildpanel.activeInHierarchy){
			trouserschildpanel.SetActive(false);
		}
		if(facechildpanel.activeInHierarchy){
			facechildpanel.SetActive(false);
		}
		if(eyebrowchildpanel.activeInHierarchy){
			eyebrowchildpanel.SetActive(false);
		}
		if(mouthchildpanel.activeInHierarchy){
			mouthchildpanel.SetActive(false);
		}
		if(acechildpanel.activeInHierarchy){
			acechildpanel.SetActive(false);
		}
		if(shoechildpanel.activeInHierarchy){
			shoechildpanel.SetActive(false);
		}
		// When mxchildpanel is already active, nothing below runs, so gamebtmx1 keeps Coat01 from
		// the earlier click.
		if(!mxchildpanel.activeInHierarchy){
			mxchildpanel.SetActive(true);
			gamebtcloth1.GetComponent<UISprite>().spriteName = "gamebtcloth1";
			gamebteye1.GetComponent<UISprite>().spriteName = "gamebteye1";
			gamebtfx1.GetComponent<UISprite>().spriteName = "gamebtfx1";
			gamebtkz1.GetComponent<UISprite>().spriteName = "gamebtkz1";
			gamebtlx1.GetComponent<UISprite>().spriteName = "gamebtlx1";        
			gamebtmm1.GetComponent<UISprite>().spriteName = "gamebtmm1";
			gamebtmouse1.GetComponent<UISprite>().spriteName = "gamebtmouse1";
			gamebtps1.GetComponent<UISprite>().spriteName = "gamebtps1";
			gamebtxz1.GetComponent<UISprite>().spriteName = "gamebtxz1";
			// The digits are reversed for this button: Coat01 marks it selected, while the other
			// nine handlers write Coat02 to it.
			gamebtmx1.GetComponent<UISprite>().spriteName = "Coat01";
		}
	}
	// Update is called once per frame
	void Update () {
	}
}
