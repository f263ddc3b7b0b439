/*
 * Switches between the open world and the avatar preview. Enabling shows the world, moves the
 * avatar to the spawn point and sets its OpenWorldReady flag. Disabling undoes all of this and
 * puts the camera back at the preview pose. While enabled, LateUpdate keeps the camera following
 * the avatar.
 */
using UnityEngine;

public class OpenWorld : MonoBehaviour
{
    public GameObject World;
    public Transform SpawnLocation;
    public Transform PreviewLocation;
    public Transform CamPreviewLocation;
    public Camera PlayerCam;
    public Transform CamOrigin;
    public Transform CamPivot;
    private void OnEnable()
    {
        World.SetActive(true);
        TwitchMobileManager.Get.AvatarReal.transform.position = SpawnLocation.position;

        TwitchMobileManager.Get.AvatarReal.OpenWorldReady = true;
    }
    private void OnDisable()
    {
        World.SetActive(false);
        TwitchMobileManager.Get.AvatarReal.transform.position = PreviewLocation.position;
        PlayerCam.transform.position = CamPreviewLocation.position;
        PlayerCam.transform.rotation = CamPreviewLocation.rotation;

        TwitchMobileManager.Get.AvatarReal.OpenWorldReady = false;
    }
    void Start()
    {
        
    }

    void Update()
    {
        
    }

    void LateUpdate()
    {
        // Running in LateUpdate, after every Update of the frame, means the camera uses the
        // avatar's final position for that frame.
        CamOrigin.position = TwitchMobileManager.Get.AvatarReal.transform.position;
        CamPivot.LookAt(CamOrigin);
        PlayerCam.transform.position = CamPivot.position;
        PlayerCam.transform.rotation = CamPivot.rotation;
    }
}
