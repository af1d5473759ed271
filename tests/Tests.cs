/*
 * Checks with xUnit, on the stub engine, which Player stays Player.Instance, how btnCd locks a
 * button and fills its image, how PlayerStats.TotalVideos counts and treats negatives, and what a
 * ColorBackground attribute reads back.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class: the engine stand-in's scene, clock and PlayerPrefs are shared.
public class Tests
{
    [ColorBackground(ColorBackground.ColorType.DebugOnly, color = ColorBackground.MaterialColor.TEAL, lineWidth = 2)]
    public int tagged;

    [Fact]
    public void FirstPlayerStaysInstanceWithItsOwnItemAbilities()
    {
        var hero = new GameObject();
        var sword = hero.AddComponent<ItemAbility>();
        var shield = hero.AddComponent<ItemAbility>();
        var player = hero.AddComponent<Player>();
        var log = new StringWriter();
        // Output is captured from here on, so the log holds what the second Player writes while it
        // is added.
        Console.SetOut(log);
        var other = new GameObject();
        // The second object has its own ability, so the exact list checks that the first player
        // did not take it.
        other.AddComponent<ItemAbility>();
        other.AddComponent<Player>();
        Assert.Same(player, Player.Instance);
        Assert.Equal(new[] { sword, shield }, player.items);
        Assert.Contains("There is more than one player in scene!", log.ToString());
    }

    [Fact]
    public void CooldownLocksButtonForScaledTimeAndShowsShareLeft()
    {
        var button = new GameObject().AddComponent<Button>();
        var icon = new GameObject();
        icon.transform.parent = button.transform;
        var image = icon.AddComponent<Image>();
        // The image is disabled first, so the later check shows that the cooldown turns it on.
        image.enabled = false;
        var cooldown = icon.AddComponent<btnCd>();
        cooldown.CD_multiplier = 0.5f;
        cooldown.SetTimer(4);
        MonoBehaviour.Frame(0.5f);
        Assert.False(button.interactable);
        Assert.True(image.enabled);
        // The expected values fit a cooldown of 4 × 0.5 = 2 seconds: after 0.5 s, 1.5 of 2 remain,
        // a share of 0.75, and 2 more seconds end it.
        Assert.Equal(0.75f, image.fillAmount, 3);
        MonoBehaviour.Frame(2);
        Assert.True(button.interactable);
    }

    [Fact]
    public void TotalVideosCountsUpAndStoresNegativeAsZero()
    {
        Assert.Equal(0, PlayerStats.TotalVideos);
        PlayerStats.TotalVideos += 2;
        Assert.Equal(2, PlayerPrefs.GetInt("TotalVideos"));
        PlayerStats.TotalVideos = -5;
        Assert.Equal(0, PlayerStats.TotalVideos);
    }

    [Fact]
    public void TaggedFieldReadsBackTypeAndNamedValues()
    {
        var tag = typeof(Tests).GetField(nameof(tagged)).GetCustomAttribute<ColorBackground>();
        Assert.Equal(ColorBackground.ColorType.DebugOnly, tag.type);
        Assert.Equal(ColorBackground.MaterialColor.TEAL, tag.color);
        Assert.Equal(2, tag.lineWidth);
        // lineColor is not given above, so red is expected as its value when it is left out.
        Assert.Equal(Color.red, tag.lineColor);
    }
}
