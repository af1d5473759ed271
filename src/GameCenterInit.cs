/*
 * Component whose Awake callback currently performs no initialization work.
 */
using UnityEngine;

public class GameCenterInit : MonoBehaviour {

    private void Awake()
    {
    }
}
