/*
 * Runs the scripts on the stub engine and prints what they give: the item abilities of
 * Player.Instance after a second Player appears, a btnCd cooldown on a button over five
 * half-second frames, PlayerStats.TotalVideos after an addition and after a negative value, and
 * the ColorBackground attribute on a field.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: builds a small scene from the game's scripts, plays the engine's frames and prints what each job gives.
/// </summary>
public static class Example
{
    [ColorBackground(ColorBackground.ColorType.GUI, color = ColorBackground.MaterialColor.TEAL, lineHeight = 2)]
    public static int tagged;

    public static void Main()
    {
        var hero = new GameObject();
        // The abilities are added before Player because the stub runs Awake inside AddComponent,
        // so anything gathered at Awake sees only components already attached.
        hero.AddComponent<ItemAbility>();
        hero.AddComponent<ItemAbility>();
        hero.AddComponent<Player>();
        new GameObject().AddComponent<Player>();
        Console.WriteLine($"Player.Instance has {Player.Instance.items.Count} item abilities");

        var button = new GameObject().AddComponent<Button>();
        var icon = new GameObject();
        icon.transform.parent = button.transform;
        var image = icon.AddComponent<Image>();
        var cooldown = icon.AddComponent<btnCd>();
        cooldown.CD_multiplier = 0.5f;
        cooldown.SetTimer(4);
        // Time.time starts at 0, so the lines show t = 0.5 up to 2.5. The first Frame also sends
        // Start, which comes after SetTimer.
        for (int frame = 0; frame < 5; frame++)
        {
            MonoBehaviour.Frame(0.5f);
            Console.WriteLine($"t={Time.time}: interactable {button.interactable}, fill {image.fillAmount}");
        }

        PlayerStats.TotalVideos += 3;
        Console.WriteLine($"TotalVideos after 3 more: {PlayerStats.TotalVideos}");
        PlayerStats.TotalVideos = -1;
        Console.WriteLine($"TotalVideos after -1: {PlayerStats.TotalVideos}");

        var tag = typeof(Example).GetField(nameof(tagged)).GetCustomAttribute<ColorBackground>();
        Console.WriteLine($"tagged: {tag.type}, {tag.color}, lineHeight {tag.lineHeight}, lineColor red {tag.lineColor.Equals(Color.red)}");
    }
}
