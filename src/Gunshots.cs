/*
 * Sets how a shop entry looks and whether its button can be clicked, based on the coin balance and
 * the player's gun flag. Start caches the Image, Text and Button components of the objects
 * assigned in the inspector. Each Update then finds Player and _Stat by name and applies one of
 * two colour sets.
 */
using UnityEngine;
using UnityEngine.UI;

public class Gunshots : MonoBehaviour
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
    GameObject player;
    ScrAttack playerattack;
    Button buttonin;

    void Start()
    {
        // Update uses these cached references without checks, so each assigned object must carry
        // the component fetched for it.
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
        player = GameObject.Find("Player");
        playerattack = player.gameObject.GetComponent<ScrAttack>();
        gstat = GameObject.Find("_Stat");
        stat = gstat.gameObject.GetComponent<Stat>();

        // Enabled look: each channel is divided by 255, so 255f / 255 is 1, which is full white;
        // the price text gets a pale gold tint and the buy label a dark grey.
        if (stat.scoin >= stat.pricegunshot)
        {
            buttonin.interactable = true;

            iconimage.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            nexttext.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            icongoldimage.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            gold.color = new Color(232f / 255, 225f / 255, 138f / 255, 255f / 255);
            buyimage.color = new Color(255f / 255, 255f / 255, 255f / 255, 255f / 255);
            buytext.color = new Color(37f / 255, 37f / 255, 37f / 255, 255f / 255);
        }



        // Runs after the first block, so it wins when both conditions match. With scoin 100,
        // pricegunshot 80 and gun false, the first block enables the button and this one disables
        // it again.
        if (stat.scoin < stat.pricegunshot || !playerattack.gun)
        {
            buttonin.interactable = false;

            iconimage.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            nexttext.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            icongoldimage.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            gold.color = new Color(102f / 255, 102f / 255, 102f / 255, 255f / 255);
            // The buy image is dimmed to 0.3 in every channel, alpha included, and the label drops
            // to 153/255 alpha.
            buyimage.color = new Color(0.3f, 0.3f, 0.3f, 0.3f);
            buytext.color = new Color(255f / 255, 255f / 255, 255f / 255, 153f / 255);
        }
    }
}
