/*
 * Controls the crossbow shots upgrade entry, which only becomes buyable once the crossbow itself
 * is owned. Each frame Update reads Stat from "_Stat" and ScrAttack from "Player". The entry is
 * first enabled when scoin reaches pricecrossbowshots. A second test then disables and greys it if
 * the coins fall short or ScrAttack.cbow is false.
 */
using UnityEngine;
using UnityEngine.UI;


public class Crossbowshots : MonoBehaviour {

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


	// ARCHER MARKSMAN consts
	private GameObject player;
	private ScrAttack playerattack;

	private Button buttonin;


	// Use this for initialization
	void Start () {
		buttonin = gbuy.gameObject.GetComponent<Button>();
		iconimage = gicon.gameObject.GetComponent<Image>();
		nexttext = gnexttext.gameObject.GetComponent<Text>();
		icongoldimage = gicongold.gameObject.GetComponent<Image>();
		gold = ggold.gameObject.GetComponent<Text>();
		buyimage = gbuy.gameObject.GetComponent<Image>();
		buytext = gbuytext.gameObject.GetComponent<Text>();

    }

    // Update is called once per frame
	void Update () {
        
		player = GameObject.Find ("Player");
		// Needs a "Player" object with ScrAttack; the cbow flag read below comes from it.
		playerattack = player.gameObject.GetComponent<ScrAttack> ();
		gstat = GameObject.Find ("_Stat");
		stat = gstat.gameObject.GetComponent<Stat> ();

		// buy ARCHER MARKSMAN active
		if(stat.scoin >= stat.pricecrossbowshots){
			buttonin.interactable = true;
			iconimage.color = new Color(1f, 1f,1f,1f);
			nexttext.color = new Color(1f, 1f,1f,1f);
			icongoldimage.color = new Color(1f, 1f,1f,1f);
            gold.color = new Color(0.909f, 0.882f, 0.541f, 1f);
			buyimage.color = new Color(1f, 1f,1f,1f);
			buytext.color = new Color(0.145f, 0.145f, 0.145f, 1f);
		}

		// buy desactive
		if(stat.scoin  < stat.pricecrossbowshots || playerattack.cbow == false){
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
