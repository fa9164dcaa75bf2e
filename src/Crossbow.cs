/*
 * Drives the crossbow upgrade entry of the shop from the player's coins and from whether the
 * crossbow is already owned. Each frame Update finds Stat on "_Stat" and ScrAttack on "Player". It
 * first enables or disables the entry by comparing scoin with pricecrossbow. Then, if
 * ScrAttack.cbow is set, a final block overrides that result. This leaves the button disabled
 * whatever the coins and swaps the description to another word entry.
 */
using UnityEngine;
using UnityEngine.UI;


public class Crossbow : MonoBehaviour {


    public GameObject gname;
    public GameObject gicon;
    /// <summary>
    /// The word table is read by fixed positions 32 and 34, so it must hold at least 35 entries.
    /// </summary>
    public Language lang;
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



	// UPGRADED CROSSBOW consts
	private GameObject player;
	private ScrAttack playerattack;


	// description upgrade
	public GameObject displaytext;
	/// <summary>
	/// Description text shown under the entry, rewritten every frame by Update.
	/// </summary>
	private Text displayt;

	private Button buttonin;


	// Use this for initialization
	void Start () {
		buttonin = gbuy.gameObject.GetComponent<Button>();
		displayt = displaytext.gameObject.GetComponent<Text>();
		iconimage = gicon.gameObject.GetComponent<Image>();
		nexttext = gnexttext.gameObject.GetComponent<Text>();
		icongoldimage = gicongold.gameObject.GetComponent<Image>();
		gold = ggold.gameObject.GetComponent<Text>();
		buyimage = gbuy.gameObject.GetComponent<Image>();
		buytext = gbuytext.gameObject.GetComponent<Text>();

    }

    // Update is called once per frame
	void Update () {
        // UPGRADE CROSSBOW
		player = GameObject.Find ("Player");
		// A missing "Player" object, or one without ScrAttack, makes this line throw before any UI
		// is touched.
		playerattack = player.gameObject.GetComponent<ScrAttack> ();
		gstat = GameObject.Find ("_Stat");
		stat = gstat.gameObject.GetComponent<Stat> ();


		// buy active upgrade
		if(stat.scoin >= stat.pricecrossbow){
			buttonin.interactable = true;

			// Both coin branches set the same description, word 34; only the owned block below
			// uses a different one.
			displayt.text = lang.words[34];

			iconimage.color = new Color(1f, 1f,1f,1f);
			nexttext.color = new Color(1f, 1f,1f,1f);
			icongoldimage.color = new Color(1f, 1f,1f,1f);
            gold.color = new Color(0.909f, 0.882f, 0.541f, 1f);
			buyimage.color = new Color(1f, 1f,1f,1f);
			buytext.color = new Color(0.145f, 0.145f, 0.145f, 1f);
		}

		// buy desactive upgrade
		if(stat.scoin  < stat.pricecrossbow){
			buttonin.interactable = false;


			displayt.text = lang.words[34];

			iconimage.color = new Color(0.4f, 0.4f, 0.4f,1f);
			nexttext.color = new Color(0.4f, 0.4f, 0.4f,1f);
			icongoldimage.color = new Color(0.4f, 0.4f, 0.4f,1f);
			gold.color = new Color(0.4f, 0.4f, 0.4f,1f);
			buyimage.color = new Color(0.3f, 0.3f, 0.3f,0.3f);
			buytext.color = new Color(1f, 1f,1f,0.6f);
		}


		// Runs after the coin checks, so it overrides whichever one ran: with cbow true and scoin
		// far above the price, the first branch enables the button and this block disables it
		// again in the same frame.
		if (playerattack.cbow) {
			buttonin.interactable = false;

			displayt.text = lang.words[32];

			// Only the icon stays at full white while the price, gold icon and button stay grey,
			// unlike the unaffordable state where the icon is grey too.
			iconimage.color = new Color(1f, 1f,1f,1f);
			nexttext.color = new Color(0.4f, 0.4f, 0.4f,1f);
			icongoldimage.color = new Color(0.4f, 0.4f, 0.4f,1f);
			gold.color = new Color(0.4f, 0.4f, 0.4f,1f);
			buyimage.color = new Color(0.3f, 0.3f, 0.3f,0.3f);
			buytext.color = new Color(1f, 1f,1f,0.6f);
		}
	}
}
