/*
 * Scales this object's child GUITextures to the screen once at start, and on each left click shows
 * the upgrade page if the click lands on a child tagged "upgrade". Start must fill both texture
 * arrays before Update's click handling reads them. Each non-"bg" texture's authored inset size
 * feeds the width-based scaling chain, while "bg" textures simply cover the full screen.
 */
using UnityEngine;

public class upgrade : MonoBehaviour {
	
	/// <summary>
	/// resolution independence variables
	/// </summary>
	/// 
	private GUITexture[] allscreens;
	private GUITexture[] upgradeTextures;
	public GameObject upgradepage;
	private float xval;
	private float xdashval;
	private float ydashval;
	private float zval;
	

	// Initialise
	private RaycastHit hit = new RaycastHit();
	private Ray ray = new Ray();
	
	
	public Camera cam;
	
	
	// Use this for initialization
	void Start () {
		
		// button resolution independence, all textures and all textures used when upgrade button is pressed
		upgradeTextures = upgradepage.transform.GetComponentsInChildren<GUITexture>();
		allscreens = transform.GetComponentsInChildren<GUITexture>();
		
		resolutionIndependent();
		
	
	
	}
	

	// Update is called once per frame
	void Update () {
		
		if (Input.GetMouseButtonDown(0)){
			clickcontrol(Input.mousePosition);
			
		}
	
	}
	
	private void clickcontrol(Vector2 position){
		foreach (GUITexture allscreen in allscreens) {
			// Only children tagged "upgrade" act as the button; a hit on any of them enables every
			// texture under the upgrade page, and further hits just enable them again.
			if (allscreen.gameObject.tag == "upgrade" && allscreen.HitTest(position)) {
				foreach (GUITexture upgradeTexture in upgradeTextures) {
					upgradeTexture.enabled = true;
				}
			}
		}
	}
	
	

	private void resolutionIndependent ()
	{

		foreach (GUITexture allscreen in allscreens) {


			if (allscreen.gameObject.tag != "bg") {
				
				buttoncalculations(allscreen.pixelInset.width,allscreen.pixelInset.height, 1280f, 480f);

				// Net result is width = Screen.width*w/1280 and height = Screen.width*h/1280,
				// centred on the anchor; e.g. a 200x100 inset on a 640-wide screen becomes
				// (-50,-25,100,50), and the 480 cancels out.
				allscreen.pixelInset = new Rect (-(Screen.width / ydashval) / 2, -(Screen.width / zval) / 2, 
				                                          Screen.width / ydashval, Screen.width / zval);
			} else // for BG
			{
				allscreen.pixelInset = new Rect (-Screen.width / 2, -Screen.height / 2, Screen.width, Screen.height);
			}
		}
	}
	


	void xfun(float buttonwidth, float buttonheight)
	{
		xval = buttonwidth / buttonheight;
	}

	void xdashfun(float buttonwidth, float pageres, float minscreen)
	{
		xdashval = buttonwidth * minscreen / pageres;
	}
	void ydashfun(float minscreen, float xdashval)
	{
		ydashval = minscreen / xdashval;
	}

	void zfun()
	{
		zval = xval * ydashval;
	}
	
	/// <summary>
	/// Order matters: ydashfun reads the xdashval just set, and zfun reads xval and ydashval from
	/// the earlier calls.
	/// </summary>
	void buttoncalculations(float buttonwidth, float buttonheight, float pageres, float minscreen)
	{
		xfun(buttonwidth, buttonheight);
		xdashfun(buttonwidth, pageres, minscreen);
		ydashfun(minscreen, xdashval);
		zfun();		
	}


	
}
