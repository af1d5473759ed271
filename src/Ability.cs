using UnityEngine;

/// <summary>
/// Common base of the abilities an Animal gathers from its GameObject.
/// </summary>
public class Ability : MonoBehaviour
{
}
