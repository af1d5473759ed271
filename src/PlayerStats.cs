using UnityEngine;

public class PlayerStats : MonoBehaviour
{
    public static int TotalVideos
    {
        // Returns 0 when the key has never been saved.
        get { return PlayerPrefs.GetInt("TotalVideos"); }
        set
        {
            // Negative values are clamped, so the stored count never drops below zero.
            if ( value < 0 )
            {
                value = 0;
            }

            PlayerPrefs.SetInt("TotalVideos", value);
        }
    }
    
	// Use this for initialization
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
