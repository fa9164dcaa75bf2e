/*
 * Controls the gunners upgrade entry from the player's coins and from a status value kept by the
 * Shop component. Each frame Update finds Shop on "_Shop" and Stat on "_Stat". It enables or dims
 * the entry by comparing scoin with pricegunners. A final check then disables and dims it whenever
 * Shop.statusgun equals 2, whatever the coins.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gunners : MonoBehaviour
{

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

    // UPGRADED GunMan consts
    private GameObject gshop;
    /// <summary>
    /// Only statusgun is read from this Shop, as a gate on the purchase.
    /// </summary>
    private Shop shop;

    private Button buttonin;


    // Use this for initialization
    void Start()
    {
        buttonin = gbuy.gameObject.GetComponent<Button>();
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
        // UPGRADE GunMan
        gshop = GameObject.Find("_Shop");
        // Requires an active "_Shop" object with Shop; otherwise this line throws before the stat
        // lookup.
        shop = gshop.gameObject.GetComponent<Shop>();
        gstat = GameObject.Find("_Stat");
        stat = gstat.gameObject.GetComponent<Stat>();

        // buy active upgrade
        if (stat.scoin >= stat.pricegunners)
        {
            // Either this branch or the next runs each frame: pricegunners 60 with scoin 60
            // enables, with 59 disables.
            buttonin.interactable = true;
            iconimage.color = new Color(1f, 1f, 1f, 1f);
            nexttext.color = new Color(1f, 1f, 1f, 1f);
            icongoldimage.color = new Color(1f, 1f, 1f, 1f);
            gold.color = new Color(0.909f, 0.882f, 0.541f, 1f);
            buyimage.color = new Color(1f, 1f, 1f, 1f);
            buytext.color = new Color(0.145f, 0.145f, 0.145f, 1f);
        }

        // buy disable active upgrade
        if (stat.scoin < stat.pricegunners)
        {
            buttonin.interactable = false;
            iconimage.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            nexttext.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            icongoldimage.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            gold.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            buyimage.color = new Color(0.3f, 0.3f, 0.3f, 0.3f);
            buytext.color = new Color(1f, 1f, 1f, 0.6f);
        }

        // disable buy shotgun
        if (shop.statusgun == 2)
        {
            // Runs after the coin checks and repeats the disabled look, so statusgun 2 overrides
            // an affordable state; any other statusgun value leaves the coin result in place.
            buttonin.interactable = false;

            iconimage.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            nexttext.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            icongoldimage.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            gold.color = new Color(0.4f, 0.4f, 0.4f, 1f);
            buyimage.color = new Color(0.3f, 0.3f, 0.3f, 0.3f);
            buytext.color = new Color(1f, 1f, 1f, 0.6f);
        }

    }
}
