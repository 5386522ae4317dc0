/*
 * Makes a coin a one-time pickup: when a collider tagged Player enters, the coin's GameObject name
 * picks the amount added to the shared LevelComplete.new_total_Coins counter (Coin_100 adds 10,
 * Coin_500 adds 100), and the coin is destroyed.
 */
using UnityEngine;

public class CoinScript : MonoBehaviour
{
    public bool isCollected;

    private void Start()
    {
    }

    private void Update()
    {
    }

    private void Collected()
    {
        this.isCollected = false;
    }

    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player" && base.gameObject.name == "Coin_100" && !this.isCollected)
        {
            LevelComplete.new_total_Coins = LevelComplete.new_total_Coins + 10;
            // Destroy takes effect later, so setting isCollected stops a second trigger before
            // removal from counting the coin again.
            Object.Destroy(base.gameObject, 0f);
            this.isCollected = true;
            base.Invoke("Collected", 1f);
        }
        if (col.gameObject.tag == "Player" && base.gameObject.name == "Coin_500" && !this.isCollected)
        {
            LevelComplete.new_total_Coins = LevelComplete.new_total_Coins + 100;
            Object.Destroy(base.gameObject, 0f);
            this.isCollected = true;
            base.Invoke("Collected", 1f);
        }
    }
}
