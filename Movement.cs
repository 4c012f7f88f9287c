using UnityEngine;

public partial class Movement : MonoBehaviour {
    void FixedUpdate()
    {
        movex = Input.GetAxis("Horizontal");
        movey = Input.GetAxis("Vertical");
      
        Rigidbody2D rigidbody2D = GetComponent<Rigidbody2D>();


        rigidbody2D.velocity = new Vector2(movex * Speed, 0);
    }
}
