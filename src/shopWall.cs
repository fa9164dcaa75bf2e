/*
 * Shows the wall upgrade entry. It picks one of five wall sprites based on the Wall's current hp,
 * then colours the entry depending on whether scoin reaches pricewall. Start caches the components
 * of the assigned objects. Each Update finds Wall and _Stat by name and makes the sprite choice
 * before the colouring, so the tint lands on the sprite now shown. Only the coin balance decides
 * whether the button can be clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class shopWall : MonoBehaviour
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
    Text nexttext;
    Image icongoldimage;
    Text gold;
    Image buyimage;
    Text buytext;
    GameObject wall;
    ScrHp wallhp;
    /// <summary>
    /// Needs at least five entries, indices 0 to 4, one for each hp band.
    /// </summary>
    public GameObject[] wallsprite;
    Button buttonin;

    void Start()
    {

        // The iconimage taken from gicon is only the first target; each Update rebinds it to the
        // active wall sprite.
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
        wall = GameObject.Find("Wall");
        wallhp = wall.gameObject.GetComponent<ScrHp>();
        gstat = GameObject.Find("_Stat");
        stat = gstat.gameObject.GetComponent<Stat>();

        // The hp bands are half-open and touch end to end. Below 500, 500 to under 1500, 1500 to
        // under 2500, 2500 to under 5000, and 5000 up map to indices 0 to 4; for example, hp 1200
        // selects wallsprite[1].
        if (wallhp.hp < 500f)
        {
            wallsprite[0].gameObject.SetActive(true);
            wallsprite[1].gameObject.SetActive(false);
            wallsprite[2].gameObject.SetActive(false);
            wallsprite[3].gameObject.SetActive(false);
            wallsprite[4].gameObject.SetActive(false);
            // gicon is replaced with the chosen sprite, and iconimage is fetched again from it so
            // the colour blocks below tint the visible sprite.
            gicon = wallsprite[0];
            iconimage = gicon.gameObject.GetComponent<Image>();
        }
        if (wallhp.hp >= 500f && wallhp.hp < 1500f)
        {
            wallsprite[0].gameObject.SetActive(false);
            wallsprite[1].gameObject.SetActive(true);
            wallsprite[2].gameObject.SetActive(false);
            wallsprite[3].gameObject.SetActive(false);
            wallsprite[4].gameObject.SetActive(false);
            gicon = wallsprite[1];
            iconimage = gicon.gameObject.GetComponent<Image>();
        }
        if (wallhp.hp >= 1500f && wallhp.hp < 2500f)
        {
            wallsprite[0].gameObject.SetActive(false);
            wallsprite[1].gameObject.SetActive(false);
            wallsprite[2].gameObject.SetActive(true);
            wallsprite[3].gameObject.SetActive(false);
            wallsprite[4].gameObject.SetActive(false);
            gicon = wallsprite[2];
            iconimage = gicon.gameObject.GetComponent<Image>();
        }
        if (wallhp.hp >= 2500f && wallhp.hp < 5000f)
        {
            wallsprite[0].gameObject.SetActive(false);
            wallsprite[1].gameObject.SetActive(false);
            wallsprite[2].gameObject.SetActive(false);
            wallsprite[3].gameObject.SetActive(true);
            wallsprite[4].gameObject.SetActive(false);
            gicon = wallsprite[3];
            iconimage = gicon.gameObject.GetComponent<Image>();
        }
        // There is no upper limit: any hp of 5000 or more shows the last sprite.
        if (wallhp.hp >= 5000f)
        {
            wallsprite[0].gameObject.SetActive(false);
            wallsprite[1].gameObject.SetActive(false);
            wallsprite[2].gameObject.SetActive(false);
            wallsprite[3].gameObject.SetActive(false);
            wallsprite[4].gameObject.SetActive(true);
            gicon = wallsprite[4];
            iconimage = gicon.gameObject.GetComponent<Image>();
        }

        // The two coin tests are opposites, so exactly one colour set applies each frame. For
        // example, scoin 300 with pricewall 250 enables the button.
        if (stat.scoin >= stat.pricewall)
        {
            buttonin.interactable = true;

            iconimage.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            nexttext.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            icongoldimage.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            gold.color = new Color(232f / 255, 225f / 255, 138f / 255, 255f / 255);
            buyimage.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            buytext.color = new Color(37f / 255, 37f / 255, 37f / 255, 255f / 255);
        }

        if (stat.scoin < stat.pricewall)
        {
            buttonin.interactable = false;

            iconimage.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            nexttext.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            icongoldimage.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            gold.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            buyimage.color = new Color(0.3f, 0.3f, 0.3f, 0.3f);
            // Disabled look: the buy image is 0.3 in every channel, alpha included, and the label
            // fades to 153/255 alpha.
            buytext.color = new Color(255f / 255, 255f / 255, 255f / 255, 153f / 255);
        }


    }
}
