/*
 * Moves the object vertically each frame from the Vertical input axis or a dragging first touch,
 * then clamps its world height between 7 and 11.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Dorbedex : MonoBehaviour
{
	
	public float speed=0.05f;
	
	void Update(){
		transform.Translate(0,Input.GetAxis("Vertical") * 10 * Time.deltaTime,0);
		
		if (Input.touchCount > 0)
        {

            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {

                Vector2 touchDeltaPosition = Input.GetTouch(0).deltaPosition;
                // The touch drag is scaled by speed per pixel, while the axis path is scaled by
                // frame time.
                transform.Translate(0, touchDeltaPosition.y * speed, 0);
            }

        }

		if (transform.position.y <= 7f) 
			transform.position = new Vector3(transform.position.x,7f, transform.position.z);
		if (transform.position.y >= 11f) 
			transform.position = new Vector3(transform.position.x,11f, transform.position.z);
	}
}
