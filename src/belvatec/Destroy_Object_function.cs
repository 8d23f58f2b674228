using UnityEngine;

namespace belvatec
{
    public class Destroy_Object_function : MonoBehaviour
    {
        //////////////////////////  Destroy Page Method  //////////////////////////

        public static void Creating_Destroy_Object_function(string Name_Object)
        {
            //A page made from a prefab carries the "(Clone)" name; nothing to destroy is no error.
            GameObject obj_001 = GameObject.Find(Name_Object + "(Clone)");
            if (obj_001 != null)
                Destroy(obj_001);
        }

        //////////////////////////  Destroy Object Method  //////////////////////////

        public static void Creating_Destroy_Object_function_2(string Name_Object)
        {
            GameObject obj_001 = GameObject.Find(Name_Object);
            if (obj_001 != null)
                Destroy(obj_001);
        }
    }
}
