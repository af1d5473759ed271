/*
 * Attribute that tags a field with a category and display settings for the editor, declared as
 * [ColorBackground(ColorType.X)].
 */
using UnityEngine;

public class ColorBackground : PropertyAttribute
{
    public MaterialColor materialColor;
    public ColorType type;
    public MaterialColor color;
    public Color lineColor = Color.red;
    public float spaceHeight;
    public float lineHeight;
    public float lineWidth;

    /// <summary>
    /// The constructor sets only type; the other fields keep their defaults, so lineColor starts
    /// red and the heights and width start at zero.
    /// </summary>
    public ColorBackground ( ColorType _type )
    {
        type = _type;
    }

    public enum ColorType
    {
        None,
        DebugOnly,
        ModelDependent,
        GUI,
        Susla,
    }

    public enum MaterialColor
    {
        None,
        RED,
        PINK,
        PURPLE,
        DEEP_PURPLE,
        INDIGO,
        BLUE,
        LIGHT_BLUE,
        CYAN,
        TEAL,
        GREEN,
        LIGHT_GREEN,
        LIME,
        YELLOW,
        AMBER,
        ORANGE,
        DEEP_ORANGE,
        BROWN,
        GREY,
        BLUE_GREY,
    }
}
