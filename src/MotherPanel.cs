using UnityEngine;
using belvatec;


public class MotherPanel : MonoBehaviour
{
    // Start is called before the first frame update
    public GameObject MotherPanel_1;
    void Start()
    {
        // MotherPanel_1 must be assigned in the Inspector, or Start throws.
        MotherPanel_1.SetActive(true);
        
    }

    // Update is called once per frame
    void Update()
    {
        

    }





}
