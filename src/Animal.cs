/*
 * Gathers the GameObject's Ability components once, at Awake, and lets subclasses take those of
 * one type, so components added later are never included.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Animal : MonoBehaviour
{
    List<Ability> abilities;

    protected void Awake()
    {
        // Gathers the ability components of this GameObject.
        abilities = GetComponents<Ability>().ToList();
    }

    protected virtual void Update()
    {
    }

    protected List<T> GetAbilities<T>() where T : Ability
    {
        return abilities.OfType<T>().ToList();
    }
}
