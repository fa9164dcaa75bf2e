/*
 * Runs a tower upgrade shop entry based on the Tower level and the coin balance. Start caches the
 * components of the assigned objects. Each Update finds Tower and _Stat by name, shows the sprite
 * and text for the current level, then colours the entry and sets its button. At levels 1 and 2
 * the entry is buyable or greyed depending on whether scoin reaches pricetower; level 3 is the
 * last and is always disabled.
 */
using UnityEngine;
using UnityEngine.UI;

public class shopTower : MonoBehaviour
{

    public GameObject gname;
    public GameObject gicon;
    public GameObject gnexttext;
    public GameObject gicongold;
    public GameObject ggold;
    public GameObject gbuy;
    public GameObject gbuytext;
    GameObject gstat;
    Stat stat;
    Image iconimage;
    public Language lang;
    Text nexttext;
    Image icongoldimage;
    Text gold;
    Image buyimage;
    Text buytext;
    GameObject tower;
    Tower towerlevel;
    public GameObject[] towersprite;
    Text displaytext;
    public GameObject display;
    Button buttonin;


    void Start()
    {

        // Update needs these before its first run. The iconimage set here is only a starting
        // value, because Update replaces it with the Image of the active level sprite.
        buttonin = gbuy.gameObject.GetComponent<Button>();
        displaytext = display.gameObject.GetComponent<Text>();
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
        tower = GameObject.Find("Tower");
        towerlevel = tower.gameObject.GetComponent<Tower>();
        gstat = GameObject.Find("_Stat");
        stat = gstat.gameObject.GetComponent<Stat>();

        // Exactly one of the three sprites is active for each level, and gicon points at it. For
        // example, level 2 activates towersprite[1] and shows lang.words[48]. For a level outside
        // 1 to 3 no branch runs and gicon keeps its previous object.
        if (towerlevel.tower == 1)
        {
            towersprite[0].gameObject.SetActive(true);
            towersprite[1].gameObject.SetActive(false);
            towersprite[2].gameObject.SetActive(false);
            displaytext.text = lang.words[47];
            // The displayed price is read from stat.pricetower, the price that the shop charges.
            gold.text = "" + stat.pricetower;
            gicon = towersprite[0];
        }
        if (towerlevel.tower == 2)
        {
            towersprite[0].gameObject.SetActive(false);
            towersprite[1].gameObject.SetActive(true);
            towersprite[2].gameObject.SetActive(false);
            displaytext.text = lang.words[48];
            gold.text = "" + stat.pricetower;
            gicon = towersprite[1];
        }
        // At level 3 the price text is not written, so it keeps the last price shown.
        if (towerlevel.tower == 3)
        {
            towersprite[0].gameObject.SetActive(false);
            towersprite[1].gameObject.SetActive(false);
            towersprite[2].gameObject.SetActive(true);
            displaytext.text = lang.words[49];
            gicon = towersprite[2];
        }
        // iconimage is re-fetched from the active level sprite, so the colouring below tints it.
        iconimage = gicon.gameObject.GetComponent<Image>();

        // The tower < 3 test keeps these two blocks away from a last-level entry. For example,
        // with scoin 120 and pricetower 100 at level 1, the button turns on.
        if (stat.scoin >= stat.pricetower && towerlevel.tower < 3)
        {
            buttonin.interactable = true;

            iconimage.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            nexttext.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            icongoldimage.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            gold.color = new Color(232f / 255, 225f / 255, 138f / 255, 255f / 255);
            buyimage.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            buytext.color = new Color(37f / 255, 37f / 255, 37f / 255, 255f / 255);
        }

        // Same coin test reversed, so at levels 1 and 2 exactly one of these two blocks runs each
        // frame.
        if (stat.scoin < stat.pricetower && towerlevel.tower < 3)
        {
            buttonin.interactable = false;

            iconimage.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            nexttext.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            icongoldimage.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            gold.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            buyimage.color = new Color(0.3f, 0.3f, 0.3f, 0.3f);
            buytext.color = new Color(255f / 255, 255f / 255, 255f / 255, 153f / 255);
        }

        // Last level: the button is off whatever the coin balance, the icon stays at full colour
        // and the other parts are greyed.
        if (towerlevel.tower == 3)
        {
            buttonin.interactable = false;

            iconimage.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            nexttext.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            icongoldimage.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            gold.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            buyimage.color = new Color(0.3f, 0.3f, 0.3f, 0.3f);
            buytext.color = new Color(255f / 255, 255f / 255, 255f / 255, 153f / 255);
        }



    }
}
