/*
 * Presses the UIShop buttons and checks what the shop changes: coins spent, weapons and shot
 * counts owned, units hired, tower level and wall hp raised, and the next prices. Each test starts
 * from a fresh UIShop made in the constructor, which xUnit runs once per test. Coin amounts are
 * set to exact sums of the prices, so a zero or known remainder proves each charge.
 */
using UnityEngine;
using Xunit;

/// <summary>The shop buttons, through UIShop to Shop.</summary>
public class ShopTests : GameTest
{
    readonly UIShop buttons;

    public ShopTests()
    {
        buttons = new GameObject("Buttons").AddComponent<UIShop>();
        // One frame lets the new UIShop initialise before any button is pressed.
        Host.Frame(0.1F);
    }

    [Fact]
    public void Weapons_and_shots_are_bought()
    {
        stat.scoin = 30000;
        buttons.Crossbow();
        buttons.Gun();
        buttons.Bowshots();
        buttons.Crossbowshots();
        buttons.Gunshots();

        Assert.True(attack.cbow);
        Assert.True(attack.gun);
        // Prices are charged in call order: crossbow 1000, gun 25000, bow shots 50, crossbow shots
        // 300 and gun shots 1000, leaving 2650. The shot prices then rise to 100, 800 and 3500.
        Assert.Equal(30000 - 1000 - 25000 - 50 - 300 - 1000, stat.scoin);
        Assert.Equal(new[] { 2, 2, 2 }, new[] { attack.maxvolumeshotb, attack.maxvolumeshotcb, attack.maxvolumeshotg });
        Assert.Equal(new[] { 100, 800, 3500 }, new[] { stat.pricebowshots, stat.pricecrossbowshots, stat.pricegunshot });
    }

    [Fact]
    public void Tower_and_wall_are_upgraded()
    {
        ScrHp wall = Get<ScrHp>("Wall");
        // 5150 is the tower's 5000 plus the wall's 150, so both upgrades fit exactly and leave
        // nothing.
        stat.scoin = 5150;
        buttons.shopTower();
        buttons.shopWall();

        Assert.Equal(0, stat.scoin);
        Assert.Equal(2, Get<Tower>("Tower").tower);
        Assert.Equal(25000, stat.pricetower);
        Assert.Equal(new[] { 400F, 400F }, new[] { wall.maxhp, wall.hp });
        Assert.Equal(400, stat.pricewall);
    }

    [Fact]
    public void Archers_gunners_and_the_tower_gun_are_bought()
    {
        // The tower gun has its own price, below the hand gun's here.
        stat.priceguntower = 20000;
        stat.scoin = 300 + 1000 + 20000;
        buttons.Archers();
        buttons.Gunners();
        buttons.TowerGun();
        // The frame lets the bought tower gun appear before the second press, which finds no coins
        // and leaves statusgun at 1.
        Host.Frame(0.1F);
        buttons.TowerGun();

        Assert.Equal(0, stat.scoin);
        Assert.Equal(1, stat.sbowman);
        Assert.Equal(1, stat.sgunman);
        Assert.Equal(new[] { 450, 3500 }, new[] { stat.pricearchers, stat.pricegunners });
        Assert.NotNull(GameObject.Find("TowerGunObject"));
        Assert.Equal(1, Get<Shop>("_Shop").statusgun);
    }

    [Fact]
    public void Purchases_are_refused_when_short_owned_missing_or_at_the_top()
    {
        // 999 is one short of the 1000 charged for the crossbow, gun shots and gunners, so every
        // call here must be refused and statusgun stays at 2.
        stat.scoin = 999;
        buttons.Crossbow();
        buttons.Gunshots();
        buttons.Crossbowshots();
        buttons.TowerGun();
        buttons.Gunners();
        Assert.Equal(999, stat.scoin);
        Assert.False(attack.cbow);
        Assert.Equal(2, Get<Shop>("_Shop").statusgun);

        // The shots of a weapon not owned, and a weapon owned already.
        stat.scoin = 100000;
        attack.gun = true;
        buttons.Gun();
        buttons.Crossbowshots();
        Assert.Equal(100000, stat.scoin);
        Assert.Equal(1, attack.maxvolumeshotcb);

        // Level 3 is the top, so even 100000 coins buy nothing.
        Get<Tower>("Tower").tower = 3;
        buttons.shopTower();
        Assert.Equal(100000, stat.scoin);
        Assert.Equal(3, Get<Tower>("Tower").tower);
    }
}
