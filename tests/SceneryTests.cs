/*
 * Checks the scenery and settings scripts one behaviour per test: tower looks per level, language
 * texts from PlayerPrefs or the system culture, saved volumes, camera size per resolution and
 * animator parameters, weather ambience, button sounds, rain particle time and the best-wave
 * record. Most tests set their inputs, advance the host by one frame or a short run so the scripts
 * pick them up, then read the result. Tests that change process-wide state, such as
 * CurrentUICulture or the screen resolution, put it back in finally blocks so later tests start
 * from the defaults.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using Xunit;

/// <summary>Tower looks, language, settings, camera, weather, sounds, rain, best wave.</summary>
public class SceneryTests : GameTest
{
    [Fact]
    public void Tower_level_sets_sprite_smoke_and_windows()
    {
        Tower tower = Get<Tower>("Tower");
        // Levels 1 to 3 select spritet[level - 1], and the smoke shows only below level 3, moving
        // up from y 5.955 to 7.64. Window2 shows from level 2, and window3 only at 3.
        foreach (int level in new[] { 1, 2, 3 })
        {
            tower.tower = level;
            Host.Frame(0.1F);
            Assert.Same(tower.spritet[level - 1], tower.GetComponent<SpriteRenderer>().sprite);
            Assert.Equal(level < 3, tower.smoke.activeSelf);
            Assert.Equal(new[] { level >= 2, level == 3 }, new[] { tower.window2.activeSelf, tower.window3.activeSelf });
            if (level < 3) Assert.Equal(level == 1 ? 5.955F : 7.64F, tower.smoke.transform.localPosition.y);
        }
    }

    [Fact]
    public void Saved_language_loads_its_texts()
    {
        // Language 3 loads the German texts, checked through entries 2 and 32; every entry must be
        // filled.
        PlayerPrefs.SetInt("lang", 3);
        Host.Frame(0.1F);
        Assert.Equal(" Welle", lang.words[2]);
        Assert.Equal("Gekauft", lang.words[32]);
        Assert.All(lang.words, word => Assert.NotNull(word));
    }

    [Fact]
    public void Without_a_saved_language_the_system_language_picks_one_or_none()
    {
        CultureInfo culture = CultureInfo.CurrentUICulture;
        try
        {
            foreach ((string system, int code, string wave) in new[] { ("fr-FR", 4, " vagues"), ("ja-JP", 0, null) })
            {
                // Each case rebuilds the scene and clears PlayerPrefs before the frame, so the
                // language comes from the culture alone. French yields code 4, while Japanese
                // yields 0 and leaves entry 3 null.
                Build();
                PlayerPrefs.DeleteAll();
                CultureInfo.CurrentUICulture = new CultureInfo(system);
                Host.Frame(0.1F);
                Assert.Equal(code, lang.lang);
                Assert.Equal(wave, lang.words[3]);
            }
        }
        finally
        {
            // CurrentUICulture is process-wide, so it is restored even when an assertion fails.
            CultureInfo.CurrentUICulture = culture;
        }
    }

    [Fact]
    public void Settings_load_the_saved_volumes_into_the_mixer_and_sliders()
    {
        PlayerPrefs.SetFloat("sfxVol", -10);
        PlayerPrefs.SetFloat("musicVol", -20);
        Settings settings = Script<Settings>();
        // The mixer and both sliders are in place before the frame, so the settings script finds
        // them when it applies the saved values.
        settings.mainMixer = new AudioMixer();
        settings.musicobj.AddComponent<Slider>();
        settings.soundobj.AddComponent<Slider>();
        Host.Frame(0.1F);

        Assert.True(settings.mainMixer.GetFloat("sfxVol", out float sfx));
        Assert.True(settings.mainMixer.GetFloat("musicVol", out float music));
        Assert.Equal(new[] { -10F, -20F }, new[] { sfx, music });
        // The music slider must carry the music value, -20, and the sound slider the sfx value,
        // -10, which catches a swap.
        Assert.Equal(-20, settings.musicobj.GetComponent<Slider>().value);
        Assert.Equal(-10, settings.soundobj.GetComponent<Slider>().value);
    }

    [Fact]
    public void Camera_size_follows_the_screen_proportions_and_buttons_set_the_animator()
    {
        Camera camera = Get<Camera>("Main Camera");
        try
        {
            // Each case is a width, a height and the expected orthographic size; 1024x768 gives
            // 8.72 and 1920x1080 gives 6.58071. Each run lasts 0.2 s, so the new resolution is
            // seen over several frames.
            foreach ((int width, int height, float size) in new[] { (1024, 768, 8.72F), (2240, 1440, 7.49F), (1920, 1080, 6.58071F), (1280, 800, 7.31F) })
            {
                Screen.SetResolution(width, height, true);
                Host.Run(0.2F);
                Assert.Equal(size, camera.orthographicSize);
            }
        }
        finally
        {
            // The resolution is reset so that later tests start from 1920x1080.
            Screen.SetResolution(1920, 1080, true);
        }

        Sizecamera buttons = Script<Sizecamera>();
        Animator animator = camera.GetComponent<Animator>();
        Host.Frame(0.1F);
        buttons.sizebig();
        Assert.True(animator.GetBool("sizebig"));
        buttons.sizebigoff();
        Assert.False(animator.GetBool("sizebig"));
        buttons.blurna1();
        Assert.Equal(1, animator.GetInteger("blur"));
        buttons.blurna2();
        Assert.Equal(2, animator.GetInteger("blur"));
        buttons.blurna3();
        Assert.Equal(3, animator.GetInteger("blur"));
    }

    [Fact]
    public void Weather_events_set_the_status_and_play_the_ambience()
    {
        StatusWeather weather = Script<StatusWeather>();
        weather.audioClip = new[] { new AudioClip(), new AudioClip() };
        AudioSource source = weather.sound.AddComponent<AudioSource>();
        // Each message name maps to a status and a clip index: Day to 1 and 0, Sunset to 2 and 1,
        // Night to 3 and 1, Dusk to 4 and 0.
        foreach ((string time, int status, int clip) in new[] { ("Day", 1, 0), ("Sunset", 2, 1), ("Night", 3, 1), ("Dusk", 4, 0) })
        {
            weather.gameObject.SendMessage(time);
            Assert.Equal(status, weather.Status);
            Assert.Same(weather.audioClip[clip], source.clip);
            Assert.True(source.isPlaying);
        }
    }

    [Fact]
    public void Button_sounds_play_their_clips_and_the_toggle_only_while_its_panel_shows()
    {
        click sounds = Script<click>();
        AudioSource source = sounds.gameObject.AddComponent<AudioSource>();
        sounds.clickm = new AudioClip();
        sounds.reweapon = new AudioClip();
        // With psetbj hidden the toggle sound must stay silent; the reweapon call that follows
        // shows the source itself still plays.
        sounds.psetbj.SetActive(false);
        sounds.PlaySoundToggle();
        Assert.False(source.isPlaying);

        sounds.PlaySoundReweapon();
        Assert.Same(sounds.reweapon, source.clip);
        sounds.psetbj.SetActive(true);
        sounds.PlaySoundToggle();
        Assert.Same(sounds.clickm, source.clip);
        sounds.PlaySoundReweapon();
        // PlaySound after a reweapon call must switch the clip back to clickm.
        sounds.PlaySound();
        Assert.Same(sounds.clickm, source.clip);
        Assert.True(source.isPlaying);
    }

    [Fact]
    public void Rain_advances_by_scaled_time_and_by_unscaled_time_in_pause()
    {
        GameObject rain = new GameObject("Rain");
        ParticleSystem particles = rain.AddComponent<ParticleSystem>();
        rain.AddComponent<UnscaledTimeRain>();
        // At timeScale 0.5 a 0.2 s frame advances the particles by 0.1 s. At timeScale 0 the next
        // 0.2 s is added in full, giving 0.1 + 0.2 = 0.3, so paused rain keeps moving.
        Time.timeScale = 0.5F;
        Host.Frame(0.2F);
        Assert.Equal(0.1F, particles.time, 5);
        Time.timeScale = 0;
        Host.Frame(0.2F);
        Assert.Equal(0.3F, particles.time, 5);
    }

    [Fact]
    public void Stat_loads_gems_and_best_wave_and_saves_a_new_best()
    {
        // The scene is cleared and rebuilt after the prefs are set, so stat reads 7 gems and a
        // best wave of 4 at build time.
        Host.Clear();
        PlayerPrefs.SetInt("Gems", 7);
        PlayerPrefs.SetInt("Bestwave", 4);
        Scene.Build();
        Assert.Equal(new[] { 7, 4 }, new[] { stat.sgems, stat.swavebest });

        // Wave 3 is below the best of 4 and leaves it in place; wave 6 beats it and is saved.
        stat.swave = 3;
        Host.Frame(0.1F);
        Assert.Equal(4, PlayerPrefs.GetInt("Bestwave"));
        stat.swave = 6;
        Host.Frame(0.1F);
        Assert.Equal(6, PlayerPrefs.GetInt("Bestwave"));
    }
}
