/// <summary>
/// An ability that an item gives.
/// </summary>
public class ItemAbility : Ability
{
}
