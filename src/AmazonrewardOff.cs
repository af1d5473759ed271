/*
 * Component whose enable callback currently does nothing at all.
 */
using UnityEngine;
using UnityEngine.UI;

public class AmazonrewardOff : MonoBehaviour
{
    void OnEnable ()
    {
    }
}
