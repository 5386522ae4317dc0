using UnityEngine;

public class DeadTrigger : MonoBehaviour
{
    public bool trigger;

    public DeadTrigger()
    {
        return;
    }

    private void Start()
    {
        return;
    }

    private void Update()
    {
        return;
    }

    /// <summary>
    /// Latches on the first "Player" contact. Nothing in this class sets it back to false.
    /// </summary>
    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player" && !this.trigger)
        {
            this.trigger = true;
        }
    }
}
