using UnityEngine;
/// <summary>
/// Rotiert Boxhandsch part 
/// </summary>
public class Boxing_gloves_Rotate : MonoBehaviour
{
    /// <summary>
    /// Drehung auf x, y, z achse
    /// </summary>
    public Vector3 rotation;

    void Start()
    {
        // Scaled once by the first frame's delta and written back into the field. FixedUpdate then
        // turns by this fixed amount each physics step.
        rotation = new Vector3(rotation.x * Time.deltaTime, rotation.y * Time.deltaTime, rotation.z * Time.deltaTime);
    }


    void FixedUpdate()
    {
        transform.Rotate(rotation);
    }
}
