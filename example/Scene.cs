// The host's part of the start: in Unity a scene file holds these objects and the inspector sets
// their fields; here they are built in code. Art is left as blank sprites.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the objects that the scripts find by name (_Stat, _Timer, _Manager, _Shop, Player, Wall,
/// Tower, Main Camera), the spawner with its enemy prefabs, a Language and the HUD texts.
/// </summary>
public static class Scene
{
    public static void Build()
    {
        GameObject stat = new GameObject("_Stat");
        stat.AddComponent<Stat>();
        new GameObject("_Timer").AddComponent<Timer>();

        GameObject nextwave = new GameObject("NextWave");
        nextwave.SetActive(false);
        new GameObject("_Manager").AddComponent<Manager>().nextwave = nextwave;

        GameObject player = new GameObject("Player");
        player.AddComponent<ScrAttack>();
        new GameObject("Wall").AddComponent<ScrHp>();

        GameObject tower = new GameObject("Tower");
        tower.AddComponent<SpriteRenderer>();
        Tower towerscr = tower.AddComponent<Tower>();
        towerscr.spritet = new[] { new Sprite(), new Sprite(), new Sprite() };
        towerscr.smoke = new GameObject("Smoke");
        towerscr.window2 = new GameObject("Window2");
        towerscr.window3 = new GameObject("Window3");

        GameObject towergun = new GameObject("TowerGunObject");
        towergun.SetActive(false);
        Shop shop = new GameObject("_Shop").AddComponent<Shop>();
        shop.Player = player;
        shop.gTower = tower;
        shop.tGun = towergun;

        // The spawner waits disabled until SpawnActive turns it on.
        GameObject spawner = new GameObject("Spawner");
        ScrSpawner scrspawner = spawner.AddComponent<ScrSpawner>();
        scrspawner.enabled = false;
        spawner.AddComponent<SpawnActive>();
        scrspawner.Enemy = new Transform[8];
        for (int i = 0; i < scrspawner.Enemy.Length; i++)
        {
            GameObject enemy = new GameObject("Enemy" + i);
            enemy.tag = "Enemy";
            enemy.AddComponent<Animator>();
            enemy.AddComponent<StatusEnemy>();
            scrspawner.Enemy[i] = enemy.transform;
        }

        GameObject camera = new GameObject("Main Camera");
        camera.AddComponent<Camera>();
        camera.AddComponent<Animator>();
        camera.AddComponent<PScreen>();
        camera.AddComponent<SizeCameraPScreen>();

        Language lang = new GameObject("Language").AddComponent<Language>();
        Label<DisplayValueCoin>("Coins").stat = stat;
        Label<Timers>("Time");
        DisplayWave wave = Label<DisplayWave>("Wave");
        wave.stat = stat;
        wave.lang = lang;
        Label<DisplayWall>("WallHealth").lang = lang;
        Label<Scoreddead>("Kills").stat = stat;
    }

    /// <summary>A HUD object with a Text and the script that fills it.</summary>
    public static T Label<T>(string name) where T : Component, new()
    {
        GameObject label = new GameObject(name);
        label.AddComponent<Text>();
        return label.AddComponent<T>();
    }

    public static string Shown(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }
}
