using UnityEngine;

public class MyRotate : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Turns one degree per frame, so spin speed follows frame rate.
        this.transform.Rotate(Vector3.forward, 1f);    
    }
    
}
