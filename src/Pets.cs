/*
 * Makes a pet trail the avatar given to SetAvatar, which must be set before the first Update or
 * the pet destroys itself. Update bobs the height offset and plays random animations, and
 * LateUpdate moves and turns the pet. Animations go through an Animator if there is one, or else a
 * legacy Animation.
 */
using UnityEngine;

public class Pets : MonoBehaviour
{
    public string IdleAnimation;
    public string[] randomAnimations;

    Transform avatar;
    Animator ani;
    Animation animation;
    bool AmpDir;
    public float AmpOffSet;
    public float fAmplitude = 0.25f;
    float FollowSpeed = 1.5f;
    public float UpOffset = 0.5f;

    public bool IsMoveing = false;

    Vector3 LastMovePos;

    void Start()
    {
        ani = GetComponent<Animator>();
        animation = GetComponent<Animation>();
        LastMovePos = transform.position;
    }

    public void SetAvatar(Transform getAvatar)
    {
        avatar = getAvatar;
    }

    void Update()
    {
        if(avatar == null){
            DestroyImmediate(this.gameObject);
        }

        if(animation)
            if(!animation.isPlaying)
            {
                // A stopped legacy Animation falls back to the first clip, so randomAnimations
                // needs at least one entry.
                animation.CrossFade(randomAnimations[0]);
            }

        FlyAmplitude();
        RandomAnimation();
    }

    private void LateUpdate()
    {
        FollowAvatar();
        RotatePet();
    }

    /// <summary>
    /// The offset swings between about -fAmplitude and fAmplitude at 0.6 per second; at 0.25 a full
    /// cycle takes about 1.7 seconds.
    /// </summary>
    public void FlyAmplitude()
    {
        if(AmpDir)
        {
            AmpOffSet = AmpOffSet + 0.6f * Time.deltaTime;
            if (AmpOffSet > fAmplitude)
            {
                AmpDir = !AmpDir;
            }
        }
        else
        {
            AmpOffSet = AmpOffSet - 0.6f * Time.deltaTime;
            if (AmpOffSet < -fAmplitude)
            {
                AmpDir = !AmpDir;
            }
        }
    }

    void RotatePet()
    {
        if (IsMoveing)
        {
            Quaternion rot = Quaternion.LookRotation(avatar.position - transform.position);
            transform.rotation = Quaternion.Lerp(transform.rotation, rot, Time.deltaTime * 8);
        }
        else
        {
            transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(0, 180, 0), Time.deltaTime * 8);
        }
    }

    public void FollowAvatar()
    {
        // At 60 fps, FollowSpeed 1.5 closes about 2.5% of the gap each frame. The pet eases toward
        // LastMovePos, which only changes while it is over 1.6 units away.
        transform.position = Vector3.Lerp(transform.position, LastMovePos, FollowSpeed*Time.deltaTime);

        if (Vector3.Distance(transform.position, avatar.position) > 1.6f)
        {
            // The target is UpOffset plus the bob offset above the avatar, shifted one unit along
            // the direction from the avatar to a point under the pet at height -8.
            LastMovePos = avatar.position + Vector3.up * (UpOffset + AmpOffSet) + (new Vector3(transform.position.x, -8f, transform.position.z)-avatar.position).normalized;
            IsMoveing = true;
        }
        else
        {
            IsMoveing = false;
        }
    }

    float randomAnimationDelay = 5;

    public void RandomAnimation()
    {
        randomAnimationDelay -= Time.deltaTime;

        if(randomAnimationDelay <= 0)
        {
            // Each random animation waits a fresh 5 to 10 seconds. The first one waits 5 seconds.
            randomAnimationDelay = Random.Range(5.0f, 10.0f);
            // The integer Random.Range excludes its upper bound, so the index stays inside the
            // array.
            int randomAni = Random.Range(0, randomAnimations.Length);

            if (ani)
            {
                ani.Play(randomAnimations[randomAni]);
            }
            else
            if (animation)
            {
                animation.CrossFade(randomAnimations[randomAni]);
            }
        }
    }
}
