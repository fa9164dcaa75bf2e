/*
 * Keeps the archers upgrade entry of the shop in step with the player's coins. Start caches the
 * Button, Image and Text components of the assigned objects once, so every public object read
 * there must be set before play. Each frame Update finds the Stat component on the object named
 * "_Stat" and compares scoin with pricearchers. When the coins cover the price, the button is
 * enabled and the entry is drawn at full brightness. Otherwise the button is disabled, the entry
 * is greyed to 0.4 and the buy background fades to alpha 0.3.
 */
using UnityEngine;
using UnityEngine.UI;

public class Archers : MonoBehaviour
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

    /// <summary>
    /// Taken from gbuy, the same object whose Image is tinted through buyimage, so the clickable
    /// area and its background always change together.
    /// </summary>
    private Button buttonin;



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
        // The name lookup runs every frame and needs an active "_Stat" object carrying Stat;
        // without it Find returns null and the next line throws.
        gstat = GameObject.Find("_Stat");
        stat = gstat.gameObject.GetComponent<Stat>();

        // buy active upgrade
        if (stat.scoin >= stat.pricearchers)
        {
            // The two coin tests are complementary, so exactly one branch runs each frame: scoin
            // 50 against pricearchers 50 enables, 49 disables.
            buttonin.interactable = true;
            iconimage.color = new Color(1f, 1f, 1f, 1f);
            nexttext.color = new Color(1f, 1f, 1f, 1f);
            icongoldimage.color = new Color(1f, 1f, 1f, 1f);
            gold.color = new Color(0.909f, 0.882f, 0.541f, 1f);
            buyimage.color = new Color(1f, 1f, 1f, 1f);
            buytext.color = new Color(0.145f, 0.145f, 0.145f, 1f);
        }

        // buy desactive upgrade
        if (stat.scoin < stat.pricearchers)
        {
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
