/*
 * Builds a ray from the main camera through the mouse cursor while the left button is held and
 * casts it against 3D colliders, and separately matches a collision's collider by name. Both
 * methods are static and read only Unity's global Input, Camera.main and the passed Collision.
 */
using UnityEngine;
using UnityEngine.UI;

namespace belvatec
{
    public class Collider_Object_function
    {        
        /////////////////////////////////  Creating Collider_touch_Using Method  /////////////////////////////////

        public static void Object_3D_Repeating_Collider_touch_function(string touch_Object)
        {
            GameObject Target_Collider = GameObject.Find(touch_Object);
            if (Input.GetMouseButton(0))
            {
                // The same screen point is taken at the far and near clip distances; their
                // difference gives the ray direction, so the ray spans the camera's whole view
                // depth.
                Vector3 mousePosFar = new Vector3(Input.mousePosition.x, Input.mousePosition.y, Camera.main.farClipPlane);
                Vector3 mousePosNear = new Vector3(Input.mousePosition.x, Input.mousePosition.y, Camera.main.nearClipPlane);
                Vector3 mousePosF = Camera.main.ScreenToWorldPoint(mousePosFar);
                Vector3 mousePosN = Camera.main.ScreenToWorldPoint(mousePosNear);
                Debug.DrawRay(mousePosN, mousePosF - mousePosN, Color.green);
                RaycastHit hit;

                if (Physics.Raycast(mousePosN, mousePosF - mousePosN, out hit))
                {
                }
            }
        }

        /////////////////////////////////  Creation of Conditions Method-02  /////////////////////////////////

        public static void OnCollisionEnter(Collision collision)
        {
            if (collision.collider.name == "Bottom_Destroy")
            {
            }
            if (collision.collider.name == "Touch_Object(Clone)")
            {
            }
        }
    }
}
