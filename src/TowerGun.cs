/*
 * Shows a shop entry's state based on Shop.statusgun and the coin balance. Start caches the
 * components of the assigned objects, and Update finds _Shop and _Stat by name each frame. When
 * statusgun is 2, the entry is buyable or greyed depending on whether scoin reaches priceguntower,
 * and both cases show lang.words[46]. When statusgun is 1, the button is off and the entry shows
 * lang.words[32]. For any other statusgun value no block runs, so the previous frame's look stays.
 */
using UnityEngine;
using UnityEngine.UI;

public class TowerGun : MonoBehaviour
{

    public GameObject gname;
    public GameObject gicon;
    public GameObject gicon2;
    public GameObject gnexttext;
    public GameObject gicongold;
    public GameObject ggold;
    public GameObject gbuy;
    public GameObject gbuytext;
    GameObject gstat;
    Stat stat;
    Text nametext;
    Image iconimage;
    Image iconimage2;
    Text nexttext;
    Image icongoldimage;
    Text gold;
    Image buyimage;
    Text buytext;
    GameObject gshop;
    Shop shop;
    public GameObject display;
    Text displaytext;
    Button buttonin;
    public Language lang;


    void Start()
    {

        // Update uses these cached components without checks, so every assigned object needs its
        // component before the first frame.
        buttonin = gbuy.gameObject.GetComponent<Button>();
        displaytext = display.gameObject.GetComponent<Text>();

        iconimage = gicon.gameObject.GetComponent<Image>();
        iconimage2 = gicon2.gameObject.GetComponent<Image>();
        nexttext = gnexttext.gameObject.GetComponent<Text>();
        icongoldimage = gicongold.gameObject.GetComponent<Image>();
        gold = ggold.gameObject.GetComponent<Text>();
        buyimage = gbuy.gameObject.GetComponent<Image>();
        buytext = gbuytext.gameObject.GetComponent<Text>();

    }

    // Update is called once per frame
    void Update()
    {
        gshop = GameObject.Find("_Shop");
        shop = gshop.gameObject.GetComponent<Shop>();
        gstat = GameObject.Find("_Stat");
        stat = gstat.gameObject.GetComponent<Stat>();

        // This block and the next test opposite coin conditions with the same statusgun, so at
        // most one of them runs. For example, scoin 50 with priceguntower 60 selects the next
        // block.
        if (stat.scoin >= stat.priceguntower && shop.statusgun == 2)
        {
            buttonin.interactable = true;

            displaytext.text = lang.words[46];

            iconimage.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            iconimage2.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            nexttext.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            icongoldimage.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            gold.color = new Color(232f / 255, 225f / 255, 138f / 255, 255f / 255);
            buyimage.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            buytext.color = new Color(37f / 255, 37f / 255, 37f / 255, 255f / 255);
        }
        if (stat.scoin < stat.priceguntower && shop.statusgun == 2)
        {
            buttonin.interactable = false;

            displaytext.text = lang.words[46];

            iconimage.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            iconimage2.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            nexttext.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            icongoldimage.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            gold.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            buyimage.color = new Color(0.3f, 0.3f, 0.3f, 0.3f);
            buytext.color = new Color(255f / 255, 255f / 255, 255f / 255, 153f / 255);
        }
        // The button stays off whatever the coin balance. Both icons keep full colour, while the
        // price, coin icon and buy parts are greyed as in the unaffordable case.
        if (shop.statusgun == 1)
        {
            buttonin.interactable = false;

            displaytext.text = lang.words[32];

            iconimage.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            iconimage2.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            nexttext.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            icongoldimage.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            gold.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            buyimage.color = new Color(0.3f, 0.3f, 0.3f, 0.3f);
            buytext.color = new Color(255f / 255, 255f / 255, 255f / 255, 153f / 255);

        }
    }
}
