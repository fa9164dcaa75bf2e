/*
 * Runs the wave loop on the host clock and checks its parts: the countdown and wave end, when and
 * where the spawner places enemies, which prefabs each wave uses, the values s1 to s5 per wave,
 * the spawn stop once the time or the wall is gone, kill rewards, enemy zone tags and the arrow
 * waits of WA1. Spawned copies are told apart from the scene's own Enemy0 and Enemy1 by the
 * "(Clone)" suffix that Unity adds to instantiated objects. Tests that loop over cases call Build
 * for each one, so no spawner state carries over between cases.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The wave timer, the spawner, kill rewards, the attack zone and the tower windows.</summary>
public class WaveTests : GameTest
{
    static ScrSpawner spawner => Get<ScrSpawner>("Spawner");
    static Timer timer => Get<Timer>("_Timer");
    static ScrHp wall => Get<ScrHp>("Wall");

    static string[] Spawned()
    {
        // Only instantiated enemies end in "(Clone)", so the scene's own enemies are left out of
        // the count.
        return Object.FindObjectsOfType<StatusEnemy>().Select(e => e.gameObject.name).Where(n => n.EndsWith("(Clone)")).ToArray();
    }

    [Fact]
    public void Timer_counts_down_to_zero_then_ends_the_wave_and_refills_the_wall()
    {
        // After 5.5 s the countdown reads 55; after a further 57 s it has stopped at 0.
        Host.Run(5.5F);
        Assert.Equal(55, timer.Sec);

        Host.Run(57F);
        Assert.Equal(0, timer.Sec);
        Assert.NotNull(GameObject.Find("NextWave"));
        Assert.False(attack.enabled);
        Assert.NotNull(GameObject.Find("Player"));

        // The wall is refilled between 0.6 s and 1.1 s after the wave ends, not at once.
        wall.hp = 10;
        Host.Run(0.6F);
        Assert.Equal(10, wall.hp);
        Host.Run(0.5F);
        Assert.Equal(wall.maxhp, wall.hp);
        // The countdown stays at 0 for the next 3 s.
        Host.Run(3F);
        Assert.Equal(0, timer.Sec);
    }

    [Fact]
    public void Spawner_starts_after_a_second_and_places_a_copy_of_a_lane_prefab()
    {
        // The spawner switches on between 0.9 s and 1.1 s and places exactly one enemy straight
        // away.
        Host.Run(0.9F);
        Assert.False(spawner.enabled);
        Host.Run(0.2F);
        Assert.True(spawner.enabled);
        string[] spawned = Spawned();
        Assert.Single(spawned);
        Assert.Contains(spawned[0], new[] { "Enemy0(Clone)", "Enemy1(Clone)" });

        Transform enemy = GameObject.Find(spawned[0]).transform;
        // Scale is 0.15 + 0.005 × row, so the row is read back from the scale and must fall
        // between 1 and 9. Row 4, for example, gives scale 0.17, y = -1.92 - 0.708 = -2.628 and z
        // = 2.501 - 0.4 = 2.101.
        float row = (enemy.localScale.x - 0.15F) / 0.005F;
        Assert.InRange(row, 0.99F, 9.01F);
        Assert.Equal(-17.2F, enemy.position.x);
        Assert.Equal(-1.92F - row * 0.177F, enemy.position.y, 3);
        Assert.Equal(2.501F - row * 0.1F, enemy.position.z, 3);
    }

    [Fact]
    public void Lanes_open_by_wave_and_stop_after_31_enemies()
    {
        // Each case is the wave, the number of lanes spawned in the first second, and the prefab
        // digits allowed; wave 5 opens four lanes drawn from prefabs 0 to 6.
        foreach ((int wave, int lanes, string prefabs) in new[] { (1, 1, "01"), (2, 2, "0123"), (4, 3, "012356"), (5, 4, "0123456"), (20, 5, "01234567") })
        {
            Build();
            stat.swave = wave;
            Host.Run(1.1F);
            string[] spawned = Spawned();
            Assert.Equal(lanes, spawned.Length);
            // name[5] is the digit after "Enemy" in names such as "Enemy3(Clone)".
            Assert.All(spawned, name => Assert.Contains(name[5], prefabs));
        }

        Build();
        Host.Run(1.1F);
        // With VolumeSkelet at 31, no further enemy appears in ten seconds, so the first one stays
        // the only one.
        spawner.VolumeSkelet = 31;
        Host.Run(10F);
        Assert.Single(Spawned());
    }

    [Fact]
    public void Intervals_change_by_wave_and_shrink_from_wave_35()
    {
        var cases = new[]
        {
            (3, new[] { 4F, 7, 12, 12, 8 }), (5, new[] { 12F, 7, 12, 12, 8 }), (7, new[] { 4F, 8, 12, 10, 8 }),
            (10, new[] { 4F, 8, 9, 7, 8 }), (12, new[] { 10F, 8, 8, 6, 8 }), (15, new[] { 12F, 6, 12, 12, 8 }),
            (22, new[] { 4F, 8, 6, 6, 10 }), (27, new[] { 15F, 8, 3, 3, 8 }), (40, new[] { 3F, 3, 1.75F, 1.75F, 4.375F }),
        };
        foreach ((int wave, float[] intervals) in cases)
        {
            Build();
            stat.swave = wave;
            Host.Run(1.1F);
            ScrSpawner s = spawner;
            // The five values are read after the first spawn at 1.1 s, for each wave in the table.
            Assert.Equal(intervals, new[] { s.s1, s.s2, s.s3, s.s4, s.s5 });
        }
    }

    [Fact]
    public void Spawner_stays_off_once_the_time_or_the_wall_is_gone()
    {
        foreach (bool timeup in new[] { true, false })
        {
            // Half a second before the first lane is ready again, with a re-enable pending.
            Build();
            Host.Run(4.5F);
            // Either stop condition alone must keep the spawner off for the next 9.5 s and add no
            // enemies.
            if (timeup) timer.Sec = 0;
            else wall.hp = 0;
            int spawned = Spawned().Length;
            Host.Run(9.5F);
            Assert.False(spawner.enabled);
            Assert.Equal(spawned, Spawned().Length);
        }
    }

    [Fact]
    public void Kills_pay_while_the_wave_runs_and_zones_set_the_enemy_state()
    {
        StatusEnemy enemy = Get<StatusEnemy>("Enemy0");
        Host.Frame(0.1F);
        enemy.getcoinafterdead();
        // One kill pays 10 coins into each of the three coin totals and counts once in both kill
        // totals.
        Assert.Equal(new[] { 10, 10, 10, 1, 1 }, new[] { stat.scoin, stat.scoinscored, stat.scoinstotal, stat.sdeadscored, stat.sdeadtotal });

        // A tag other than WallD or RunD leaves a unchanged, so Untagged follows WallD and still
        // expects 2.
        foreach ((string tag, int a) in new[] { ("WallD", 2), ("Untagged", 2), ("RunD", 1) })
        {
            GameObject zone = new GameObject("Zone");
            zone.tag = tag;
            enemy.gameObject.SendMessage("OnTriggerStay2D", zone.AddComponent<Collider2D>());
            Assert.Equal(a, enemy.a);
        }
    }

    [Fact]
    public void Kills_pay_nothing_after_the_time_is_up_or_the_wall_has_fallen()
    {
        StatusEnemy enemy = Get<StatusEnemy>("Enemy0");
        Host.Frame(0.1F);
        timer.Sec = 0;
        enemy.getcoinafterdead();
        // Sec is restored before the wall falls, so the second kill is refused by the wall
        // condition alone.
        timer.Sec = 30;
        wall.hp = 0;
        enemy.getcoinafterdead();
        Assert.Equal(0, stat.scoin);
        Assert.Equal(0, stat.sdeadtotal);
    }

    [Fact]
    public void Enemies_in_the_zone_attack_and_are_retagged()
    {
        GameObject zone = new GameObject("Zone");
        zone.AddComponent<Stayzone>();
        GameObject enemy = GameObject.Find("Enemy0");
        GameObject other = GameObject.Find("Enemy1");
        // Tagging one enemy RunD sets up the case that the zone must leave alone.
        other.tag = "RunD";

        zone.SendMessage("OnTriggerStay2D", other.AddComponent<Collider2D>());
        zone.SendMessage("OnTriggerStay2D", enemy.AddComponent<Collider2D>());

        Assert.True(Attacks(enemy));
        Assert.Equal("Attacker", enemy.tag);
        Assert.Equal("RunD", other.tag);
        Assert.False(Attacks(other));
    }

    static bool Attacks(GameObject enemy)
    {
        AnimatorStateInfo state = enemy.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0);
        // Any of the three attack states on layer 0 counts as attacking.
        return state.IsName("Attack_1") || state.IsName("Attack_2") || state.IsName("Attack_3");
    }

    /// <summary>
    /// Sets the archer count and the tower level, then runs a frame so the window reads them before
    /// the test calls it.
    /// </summary>
    static WA1 Window(int archers, int level)
    {
        WA1 window = Script<WA1>();
        window.Tower = GameObject.Find("Tower");
        stat.sbowman = archers;
        Get<Tower>("Tower").tower = level;
        Host.Frame(0.1F);
        return window;
    }

    static bool Shot(int arrow) => GameObject.Find("Arrow" + arrow + "(Clone)") != null;

    [Fact]
    public void Window_archers_shoot_then_wait_ten_seconds_times_the_tower_level()
    {
        WA1 window = Window(0, 1);
        window.transform.position = new Vector3(1, 2, 3);
        // The first shot places Arrow0 at the window's position, and the AZ2 call right after it
        // is refused.
        window.AZ1();
        window.AZ2();
        Assert.Equal(new Vector3(1, 2, 3), GameObject.Find("Arrow0(Clone)").transform.position);
        Assert.False(Shot(1));
        // With no archers at level 1 the wait is 10 × 1 = 10 s, so a call at 9.8 s fails and one
        // at 10.1 s succeeds.
        Host.Run(9.8F);
        window.AZ2();
        Assert.False(Shot(1));
        Host.Run(0.3F);
        window.AZ2();
        Assert.True(Shot(1));
    }

    [Fact]
    public void Window_cooldown_is_ten_over_the_archers_times_the_tower_level()
    {
        // With 4 archers at level 2 the wait is 10 / 4 × 2 = 5 s, so AZ3 fails at 4.8 s and works
        // at 5.1 s, while the Arrow6 from AZ7 remains.
        WA1 window = Window(4, 2);
        window.AZ7();
        Host.Run(4.8F);
        window.AZ3();
        Assert.False(Shot(2));
        Host.Run(0.3F);
        window.AZ3();
        Assert.True(Shot(6) && Shot(2));
    }
}
