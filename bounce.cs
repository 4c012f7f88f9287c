using UnityEngine;
// play the other object's sound when it hits anything but the world

[System.Serializable]
public class bounce : MonoBehaviour {

	// Use this for initialization
	public virtual void Start ()
	{
	
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	
	}

    public virtual void OnCollisionEnter2D (Collision2D coll)
    {

        // Objects tagged world stay silent; anything else hit must carry an AudioSource.
        if (!coll.gameObject.CompareTag("world"))
            coll.gameObject.GetComponent<AudioSource>().Play();

    }
}
