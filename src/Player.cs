/*
 * Player keeps one scene-wide instance and collects its item abilities when it wakes.
 */
using System.Collections.Generic;
using UnityEngine;

public class Player : Animal
{
    private static Player instance;
    public static Player Instance
    {
        get
        {
            // The first read before any Awake searches the scene and caches the result.
            if (instance == null)
            {
                instance = FindObjectOfType<Player>();
            }
            return instance;
        }
    }

    public List<ItemAbility> items;

    [SerializeField]
    Vector2 joystick;

    void Awake()
    {
        // A second Player only logs, and instance keeps pointing at the first one.
        if (instance != null && instance != this)
        {
            Debug.Log("There is more than one player in scene!");
        }
        else
        {
            instance = this;
        }

        base.Awake();
        // This runs after base.Awake, which GetAbilities may rely on.
        items = GetAbilities<ItemAbility>();
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    protected override void Update()
    {
        base.Update();
    }
}
