/*
 * Drives the gun upgrade entry of the shop from the player's coins and the ScrAttack.gun ownership
 * flag. Each frame Update finds Stat on "_Stat" and ScrAttack on "Player". The entry is enabled
 * only when scoin reaches pricegun and the gun is not owned. It is greyed out when scoin is below
 * the price. A last block, active when gun is true, disables the button and switches the
 * description from word 40 to word 32.
 */
using UnityEngine;
using UnityEngine.UI;


public class Gun : MonoBehaviour
{


    public GameObject gname;
    public GameObject gicon;
    public GameObject gnexttext;
    public GameObject gicongold;
    public GameObject ggold;
    public GameObject gbuy;
    /// <summary>
    /// Read at fixed positions 32 and 40, so the word table must hold at least 41 entries.
    /// </summary>
    public Language lang;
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



	// GunMan consts
	private GameObject player;
	private ScrAttack playerattack;




	/// <summary>
	/// Object whose Text shows the entry's description; its Text is cached in Start.
	/// </summary>
	public GameObject displaytext;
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
    void Update()
    {
        // UPGRADE GUN
        player = GameObject.Find("Player");
        // A missing "Player" object or ScrAttack component makes this line throw.
        playerattack = player.gameObject.GetComponent<ScrAttack>();
        gstat = GameObject.Find("_Stat");
        stat = gstat.gameObject.GetComponent<Stat>();


        // buy active upgrade
        if (stat.scoin >= stat.pricegun && playerattack.gun == false)
        {
            // This branch already requires gun to be false, yet the owned block below is still
            // needed to disable the button when gun is true.
            buttonin.interactable = true;

            displayt.text = lang.words[40];

            iconimage.color = new Color(1f, 1f, 1f, 1f);
            nexttext.color = new Color(1f, 1f, 1f, 1f);
            icongoldimage.color = new Color(1f, 1f, 1f, 1f);
            gold.color = new Color(0.909f, 0.882f, 0.541f, 1f);
            buyimage.color = new Color(1f, 1f, 1f, 1f);
            buytext.color = new Color(0.145f, 0.145f, 0.145f, 1f);
        }

        // buy disable active upgrade
        if (stat.scoin < stat.pricegun)
        {
            // Tests coins only, so with gun false exactly one of the first two branches runs; with
            // pricegun 80, scoin 79 greys the entry.
            buttonin.interactable = false;

            displayt.text = lang.words[40];

            iconimage.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            nexttext.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            icongoldimage.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            gold.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            buyimage.color = new Color(0.3f, 0.3f, 0.3f, 0.3f);
            buytext.color = new Color(1f, 1f, 1f, 0.6f);
        }



        // Placed last so ownership wins over the coin state: the icon stays bright while the price
        // and button stay dimmed.
        if (playerattack.gun)
        {
            buttonin.interactable = false;

            displayt.text = lang.words[32];

            iconimage.color = new Color(1f, 1f, 1f, 1f);
            nexttext.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            icongoldimage.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            gold.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            buyimage.color = new Color(0.3f, 0.3f, 0.3f, 0.3f);
            buytext.color = new Color(1f, 1f, 1f, 0.6f);
        }

    }
}
