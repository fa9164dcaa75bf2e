// The start: does the host's part (the scene, the frames, the player's kills and a shop button)
// for the first wave, and prints what the HUD shows.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
    const int fps = 30;

    public static void Main()
    {
        // The player chose English in the settings.
        PlayerPrefs.SetInt("lang", 1);
        Scene.Build();
        UIShop shopbutton = new GameObject("WallButton").AddComponent<UIShop>();
        Stat stat = GameObject.Find("_Stat").GetComponent<Stat>();
        ScrHp wall = GameObject.Find("Wall").GetComponent<ScrHp>();
        Dictionary<StatusEnemy, float> seen = new Dictionary<StatusEnemy, float>();

        for (int frame = 1; frame <= 64 * fps; frame++)
        {
            Host.Frame(1F / fps);
            float now = (float)frame / fps;

            // Each enemy that the spawner made dies a second and a half after it came.
            foreach (StatusEnemy enemy in UnityEngine.Object.FindObjectsOfType<StatusEnemy>())
            {
                if (!enemy.gameObject.name.EndsWith("(Clone)")) continue;
                if (!seen.ContainsKey(enemy)) seen[enemy] = now;
                else if (now - seen[enemy] >= 1.5F)
                {
                    enemy.getcoinafterdead();
                    enemy.gameObject.SetActive(false);
                }
            }

            if (stat.scoin >= stat.pricewall)
            {
                float before = wall.hp;
                shopbutton.shopWall();
                Console.WriteLine($"{now,3:0}s  bought the wall: health {before} -> {wall.hp}");
            }
            if (frame == 1 || frame % (10 * fps) == 0)
            {
                Console.WriteLine($"{now,3:0}s  timer {Scene.Shown("Time"),2}  coins {Scene.Shown("Coins"),3}  "
                    + $"{Scene.Shown("Wave")}  {Scene.Shown("WallHealth")}  kills {Scene.Shown("Kills")}");
            }
        }

        ScrAttack attack = GameObject.Find("Player").GetComponent<ScrAttack>();
        Console.WriteLine($"next-wave view shown: {GameObject.Find("NextWave") != null}");
        Console.WriteLine($"player's attack off: {!attack.enabled}");
        Console.WriteLine($"wall: {wall.hp} of {wall.maxhp}");
    }
}
