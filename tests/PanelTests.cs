/*
 * Drives the shop panels through one-frame updates and reads back what they show. Each test sets
 * coins, owned weapons, the tower level or the wall hp, then calls Host.Frame so the panel scripts
 * refresh. It then checks the "gbuy" button's interactable flag and colour, and the panel texts
 * and icons. Panels are fetched with Script and their parts with Part by child name, so the
 * assertions depend on those child names.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The shop entries show what can be bought.</summary>
public class PanelTests : GameTest
{
    /// <summary>
    /// A panel counts as open when its "gbuy" button accepts clicks, so closed covers both too poor
    /// and not allowed.
    /// </summary>
    static bool Open(Component panel) => Part<Button>(panel, "gbuy").interactable;
    static Color BuyColour(Component panel) => Part<Image>(panel, "gbuy").color;

    [Fact]
    public void Entries_light_when_affordable_and_allowed_and_grey_otherwise()
    {
        // 100000 coins cover every price here, so any panel left closed is barred by a rule and
        // not by its cost.
        Component[] allowed = { Script<Archers>(), Script<BowShots>(), Script<Crossbow>(), Script<Gun>(), Script<shopTower>(), Script<shopWall>(), Script<TowerGun>() };
        // The shots of weapons not owned, and gunners without the tower gun.
        Component[] barred = { Script<Crossbowshots>(), Script<Gunshots>(), Script<Gunners>() };
        stat.scoin = 100000;
        Host.Frame(0.1F);
        Assert.All(allowed, panel => Assert.True(Open(panel), panel.GetType().Name));
        Assert.All(allowed, panel => Assert.Equal(lit, BuyColour(panel)));
        Assert.All(barred, panel => Assert.False(Open(panel), panel.GetType().Name));

        // With zero coins every allowed panel must close, and its buy image must leave the lit
        // colour.
        stat.scoin = 0;
        Host.Frame(0.1F);
        Assert.All(allowed, panel => Assert.False(Open(panel), panel.GetType().Name));
        Assert.All(allowed, panel => Assert.NotEqual(lit, BuyColour(panel)));
    }

    [Fact]
    public void Owned_weapons_and_the_bought_tower_gun_show_bought_and_open_what_they_allow()
    {
        Component[] owned = { Script<Crossbow>(), Script<Gun>(), Script<TowerGun>() };
        Component[] allowed = { Script<Crossbowshots>(), Script<Gunshots>(), Script<Gunners>() };
        stat.scoin = 100000;
        // Owning both weapons and showing the tower gun object is what the barred shots and
        // gunners wait for.
        attack.gun = attack.cbow = true;
        Get<Shop>("_Shop").tGun.SetActive(true);
        Host.Frame(0.1F);

        Assert.All(owned, panel => Assert.False(Open(panel), panel.GetType().Name));
        Assert.All(owned, panel => Assert.Equal("Bought", Part<Text>(panel, panel is TowerGun ? "display" : "displaytext").text));
        Assert.All(allowed, panel => Assert.True(Open(panel), panel.GetType().Name));
    }

    [Fact]
    public void Tower_panel_shows_the_level_and_the_price_that_the_shop_charges()
    {
        shopTower panel = Script<shopTower>();
        stat.scoin = 5000;
        Host.Frame(0.1F);
        Assert.True(Open(panel));
        Assert.Equal("5000", Part<Text>(panel, "ggold").text);
        Assert.Equal("Tower Level: 1", Part<Text>(panel, "display").text);
        Assert.True(panel.towersprite[0].activeSelf);

        // Buying spends all 5000 coins, so the panel closes and shows the next price, 25000, with
        // the second tower sprite.
        Get<Shop>("_Shop").shopTower();
        Host.Frame(0.1F);
        Assert.False(Open(panel));
        Assert.Equal("25000", Part<Text>(panel, "ggold").text);
        Assert.True(panel.towersprite[1].activeSelf);

        // At level 3 even 100000 coins leave the panel shut, and only the third sprite shows.
        stat.scoin = 100000;
        Get<Tower>("Tower").tower = 3;
        Host.Frame(0.1F);
        Assert.False(Open(panel));
        Assert.Equal("Tower Level: 3", Part<Text>(panel, "display").text);
        Assert.Equal(new[] { false, false, true }, new[] { panel.towersprite[0].activeSelf, panel.towersprite[1].activeSelf, panel.towersprite[2].activeSelf });
    }

    [Fact]
    public void Wall_panel_shows_the_icon_tier_for_the_wall_hp()
    {
        shopWall panel = Script<shopWall>();
        ScrHp wall = Get<ScrHp>("Wall");
        // Each pair is an hp and the one icon index that must show; 499 and 500, and 4999 and
        // 5000, probe both sides of a boundary.
        foreach ((float hp, int tier) in new[] { (499F, 0), (500F, 1), (1500F, 2), (4999F, 3), (5000F, 4) })
        {
            wall.hp = hp;
            Host.Frame(0.1F);
            for (int i = 0; i < 5; i++) Assert.Equal(i == tier, panel.wallsprite[i].activeSelf);
        }
    }
}
