/*
 * Enables or greys out the bow shots upgrade entry of the shop depending on whether the player can
 * afford it. Start caches the UI components of the assigned objects. Each frame Update reads scoin
 * and pricebowshots from the Stat component on "_Stat". It then enables the button and shows the
 * entry at full colour, or disables the button and dims the entry.
 */
using UnityEngine;
using UnityEngine.UI;


public class BowShots : MonoBehaviour {

    public GameObject gname;
    public GameObject gicon;
    public GameObject gnexttext;
    public GameObject gicongold;
    public GameObject ggold;
    public GameObject gbuy;
    public GameObject gbuytext;

    // STAT
    private GameObject gstat;
    private Stat stat;

	// ICON
	private Image iconimage;

	private Text nexttext;

	// ICON GOLD
	private Image icongoldimage;

	private Text gold;

	// BUY
	private Image buyimage;

	private Text buytext;

	private Button buttonin;



	// Use this for initialization
	void Start () {
		iconimage = gicon.gameObject.GetComponent<Image>();
		nexttext = gnexttext.gameObject.GetComponent<Text>();
		icongoldimage = gicongold.gameObject.GetComponent<Image>();
		gold = ggold.gameObject.GetComponent<Text>();
		buyimage = gbuy.gameObject.GetComponent<Image>();
		// Both this Button and buyimage come from gbuy, so enabling and tinting act on the same
		// object.
		buttonin = gbuy.gameObject.GetComponent<Button>();
		buytext = gbuytext.gameObject.GetComponent<Text>();
    }
	
	// Update is called once per frame
	void Update () {
		// Fetched every frame rather than in Start; a missing "_Stat" object makes the
		// GetComponent call throw.
		gstat = GameObject.Find ("_Stat");
		stat = gstat.gameObject.GetComponent<Stat> ();
		
        // buy active upgrade
		if(stat.scoin >= stat.pricebowshots){
			// Exactly one of the two branches runs per frame: with pricebowshots 30, scoin 30
			// enables the button and scoin 29 disables it.
			buttonin.interactable = true;
			iconimage.color = new Color(1f, 1f,1f,1f);
			nexttext.color = new Color(1f, 1f,1f,1f);
			icongoldimage.color = new Color(1f, 1f,1f,1f);
            gold.color = new Color(0.909f, 0.882f, 0.541f, 1f);
			buyimage.color = new Color(1f, 1f,1f,1f);
			buytext.color = new Color(0.145f, 0.145f, 0.145f, 1f);

		}
		
        // buy desactive upgrade
		if(stat.scoin  < stat.pricebowshots){
			buttonin.interactable = false;
			iconimage.color = new Color(0.4f, 0.4f, 0.4f,1f);
			nexttext.color = new Color(0.4f, 0.4f, 0.4f,1f);
			icongoldimage.color = new Color(0.4f, 0.4f, 0.4f,1f);
			gold.color = new Color(0.4f, 0.4f, 0.4f,1f);
			buyimage.color = new Color(0.3f, 0.3f, 0.3f,0.3f);
			buytext.color = new Color(1f, 1f,1f,0.6f);
		}


	}
}
