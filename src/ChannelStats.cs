using UnityEngine;

/// <summary>
/// Empty component; its Start and Update hooks do nothing.
/// </summary>
public class ChannelStats : MonoBehaviour
{

    // Use this for initialization
    void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
