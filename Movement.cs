/*
 * Each physics step sets the rigidbody's velocity from horizontal input times Speed.
 */
using UnityEngine;

public partial class Movement : MonoBehaviour {
    void FixedUpdate()
    {
        movex = Input.GetAxis("Horizontal");
        movey = Input.GetAxis("Vertical");
      
        // Writing zero for y each step cancels falling and any other vertical motion.
        GetComponent<Rigidbody2D>().velocity = new Vector2(movex * Speed, 0);
    }
}
