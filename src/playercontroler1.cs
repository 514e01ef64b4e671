/*
 * Jumps on any key press while grounded; any collision counts as landing, so no jump happens
 * before the first contact.
 */
using UnityEngine;

public class playercontroler1: MonoBehaviour
{
    public Vector3 gravity;
    public Vector3 JumpSpeed;
    private bool isGroundead;
    private Rigidbody rb;

    void Awake()
{
    // Sets gravity for the whole physics scene, not just this body.
    Physics.gravity = gravity;
    rb = GetComponent<Rigidbody>();
}

    // Update is called once per frame
    private void Update()
    {
        if(Input.anyKeyDown && isGroundead)
        {
            rb.velocity = JumpSpeed;
            isGroundead = false;
        }
    }
    
    void OnCollisionEnter(Collision collision)
    {
        isGroundead = true;
    }
}
