using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Forwards button calls to the Shop component on the _Shop object, which Update looks up again
/// each frame and stores in shop.
/// </summary>
public class UIShop : MonoBehaviour
{
    public GameObject gShop;
    Shop shop;

    void Update()
    {
        gShop = GameObject.Find("_Shop");
        shop = gShop.gameObject.GetComponent<Shop>();
    }

    /// <summary>
    /// Every forwarder uses the shop found by Update, so a call made before the first Update finds
    /// shop unassigned.
    /// </summary>
    public void Bowshots()
    {
        shop.Bowshots();
    }
    public void Crossbowshots()
    {
        shop.Crossbowshots();
    }
    public void Gunshots()
    {
        shop.Gunshots();
    }
    public void Gun()
    {
        shop.Gun();
    }
    public void Crossbow()
    {
        shop.Crossbow();
    }
    public void shopTower()
    {
        shop.shopTower();
    }
    public void shopWall()
    {
        shop.shopWall();
    }
    public void Archers()
    {
        shop.Archers();
    }
    public void TowerGun()
    {
        shop.TowerGun();
    }
    public void Gunners()
    {
        shop.Gunners();
    }
    
}
