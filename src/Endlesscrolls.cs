/*
 * Moves an object left at a fixed speed by setting its Rigidbody velocity every frame, wraps it to
 * the spawn X once it passes the reset X, and reloads the active scene on any collision.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Endlesscrolls : MonoBehaviour
{
    public float scrollSpeed = 5f;
    public float resetPositionX = -10f;
    public float spawnPositionX = 10f;
    public bool respawnObject = true;

    private Rigidbody rb;

    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    void Update()
    {
        // Only x is overwritten; y and z keep their physics values, so gravity still acts.
        rb.velocity = new Vector3(-scrollSpeed, rb.velocity.y, rb.velocity.z);

        if (respawnObject && transform.position.x <= resetPositionX)
        {
            RespawnObject();
        }
    }

    void RespawnObject()
    {
        Vector3 respawnPosition = new Vector3(spawnPositionX, transform.position.y, transform.position.z);
        transform.position = respawnPosition;
    }

    void OnCollisionEnter(Collision other)
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
}
