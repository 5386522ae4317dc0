/*
 * Sets trigger to true the first time a collider tagged Player enters; nothing here clears it.
 */
using UnityEngine;

public class DeadTrigger : MonoBehaviour
{
    public bool trigger;

    private void Start()
    {
    }

    private void Update()
    {
    }

    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player" && !this.trigger)
        {
            this.trigger = true;
        }
    }
}
