using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The HUD counters, the wave labels and the base screen pictures.</summary>
public class HudTests : GameTest
{
    /// <summary>
    /// Reads the Text on the script's own object, which Scene.Label gave it.
    /// </summary>
    static string Shown(Component label) => label.GetComponent<Text>().text;

    [Fact]
    public void Counters_show_their_values_with_their_labels()
    {
        // Each counter is a new panel keyed by its component; the expected texts follow the Stat
        // values and shot maxima set further down, such as coins 11 and gems 12.
        Dictionary<Component, string> expected = new Dictionary<Component, string>
        {
            [Script<DisplayValueCoin>()] = "11", [Script<DisplayValueGems>()] = "12",
            [Script<DisplayValueArcher>()] = "13", [Script<DisplayValueGunman>()] = "14",
            [Script<Scoredcoin>()] = "15", [Script<Totalcoin>()] = "16",
            [Script<Scoreddead>()] = "17", [Script<Totaldead>()] = "18",
            [Script<DisplaynGems>()] = "9", [Script<DisplayWaveGameVolume>()] = "9",
            [Script<DisplayValueAmmoBow>()] = "2", [Script<DisplayValueAmmoCBow>()] = "3",
            [Script<DisplayValueAmmoGun>()] = "4",
            [Script<DisplayArchers>()] = "Members: 13", [Script<DisplayGunners>()] = "Members: 14",
            [Script<DisplayBowShots>()] = "Shots: 2", [Script<DisplayCrossbowShots>()] = "Shots: 3",
            [Script<DisplayGunShots>()] = "Shots: 4", [Script<DisplayWall>()] = "Health: 300",
            [Script<DisplayWaveGame>()] = "wave", [Script<Archandgunman>()] = "0",
            [Script<Timers>()] = "60",
        };
        // The test expects price indexes 1 to 7 to show the seven Stat prices in the order they
        // are set below, so index 1 gives pricebowshots 100 and index 7 gives pricegunners 700.
        int[] prices = { 100, 200, 300, 400, 500, 600, 700 };
        DisplayCoin[] coins = new DisplayCoin[7];
        for (int i = 0; i < 7; i++)
        {
            coins[i] = Script<DisplayCoin>();
            coins[i].price = i + 1;
        }
        Timerbar bar = Script<Timerbar>();
        // Script<T> fills only GameObject, GameObject[] and Language fields, so the Scrollbar is
        // added by hand.
        bar.Bar = bar.gameObject.AddComponent<Scrollbar>();
        // These are set before the first frame because ScrAttack.Start, which runs once in that
        // frame, copies the maxima into the current shots.
        attack.maxvolumeshotb = 2;
        attack.maxvolumeshotcb = 3;
        attack.maxvolumeshotg = 4;
        Stat s = stat;
        (s.scoin, s.sgems, s.sbowman, s.sgunman, s.scoinscored, s.scoinstotal, s.sdeadscored, s.sdeadtotal, s.swave) = (11, 12, 13, 14, 15, 16, 17, 18, 9);
        (s.pricebowshots, s.pricecrossbowshots, s.pricegunshot, s.pricetower, s.pricearchers, s.pricewall, s.pricegunners) = (100, 200, 300, 400, 500, 600, 700);
        Host.Frame(0.1F);

        Assert.All(expected, pair => Assert.Equal(pair.Value, Shown(pair.Key)));
        Assert.Equal(prices, System.Array.ConvertAll(coins, c => int.Parse(Shown(c))));
        Assert.Equal(1F, bar.Bar.size);
        // The first frame showed a full bar with the Timers label at 60; with Sec at 30, the next
        // frame is expected to halve it.
        Get<Timer>("_Timer").Sec = 30;
        Host.Frame(0.1F);
        Assert.Equal(0.5F, bar.Bar.size);
    }

    [Fact]
    public void Wave_labels_take_the_singular_or_plural_and_best_shows_above_one()
    {
        DisplayWave wave = Get<DisplayWave>("Wave");
        DisplayWaveBest best = Script<DisplayWaveBest>();
        DisplayWaveResult result = Script<DisplayWaveResult>();
        // While the wave label reads "1 wave", best and result are expected hidden at alpha 0; at
        // swave 3 both are expected at alpha 1.
        stat.swavebest = 1;
        Host.Frame(0.1F);
        Assert.Equal("1 wave", Shown(wave));
        Assert.Equal(0, best.GetComponent<Text>().color.a);
        Assert.Equal(0, result.GetComponent<Text>().color.a);

        stat.swave = 3;
        Host.Frame(0.1F);
        Assert.Equal("3 waves", Shown(wave));
        Assert.Equal("3 waves", Shown(best));
        Assert.Equal(1, best.GetComponent<Text>().color.a);
        Assert.Equal(1, result.GetComponent<Text>().color.a);
    }

    [Fact]
    public void Base_pictures_follow_the_weapons_owned()
    {
        DisplayBaseBow bow = Script<DisplayBaseBow>();
        DisplayBaseCBow cbow = Script<DisplayBaseCBow>();
        DisplayBaseGun gun = Script<DisplayBaseGun>();
        // gun, crossbow -> DisplayBaseBow g1 g2 g3, DisplayBaseGun g1..g5 (unset without the gun)
        var cases = new[]
        {
            (true, true, "110", "11010"), (true, false, "001", "00101"),
            (false, false, "000", "00101"), (false, true, "100", "00101"),
        };
        // The cases share one scene and run in order, so a later case's expected gun pictures can
        // rest on what earlier frames left.
        foreach ((bool owngun, bool owncbow, string bows, string guns) in cases)
        {
            attack.gun = owngun;
            attack.cbow = owncbow;
            Host.Frame(0.1F);
            Assert.Equal(bows, Shows(bow.g1, bow.g2, bow.g3));
            Assert.Equal(owngun ? "1" : "0", Shows(cbow.g1));
            Assert.Equal(guns, Shows(gun.g1, gun.g2, gun.g3, gun.g4, gun.g5));
        }
    }

    [Fact]
    public void Base_coin_pictures_follow_coins_archers_and_gunmen()
    {
        DisplayBaseCoin pictures = Script<DisplayBaseCoin>();
        // Script<T> put a new part in vol, so it is pointed at _Stat by hand.
        pictures.vol = GameObject.Find("_Stat");
        var cases = new[]
        {
            (0, 0, 0, "000000"), (1, 0, 0, "100000"), (1, 1, 0, "110000"), (1, 1, 1, "110100"),
            (0, 1, 0, "001000"), (0, 1, 1, "001010"), (1, 0, 1, "100010"), (0, 0, 1, "000001"),
        };
        foreach ((int coin, int bowman, int gunman, string shown) in cases)
        {
            (stat.scoin, stat.sbowman, stat.sgunman) = (coin, bowman, gunman);
            Host.Frame(0.1F);
            Assert.Equal(shown, Shows(pictures.g1, pictures.g2, pictures.g3, pictures.g4, pictures.g5, pictures.g6));
        }
    }

    static string Shows(params GameObject[] pictures)
    {
        // One character per picture in argument order, 1 when active and 0 when not, so g1 on, g2
        // off and g3 on give "101".
        return string.Concat(System.Array.ConvertAll(pictures, p => p.activeSelf ? "1" : "0"));
    }
}
