/*
 * Sends a coin flying toward the bike once it touches a trigger tagged "moveCoinObj", and the coin
 * keeps chasing every frame afterwards.
 */
using UnityEngine;

public class coin : MonoBehaviour {

    GameObject bike;
    public bool move_coin;
    public Vector3 first_position;
    float step;
    void Start () {

        bike = GameObject.Find("MotorcycleRed (1)");
        first_position = gameObject.transform.position;
        step = 10 * Time.deltaTime;
    }
	
	void Update () {
        if (move_coin == true)
        {
            // At 100 units per second, a frame of 0.02 seconds moves the coin at most 2 units, and
            // it never overshoots the bike.
            transform.position = Vector3.MoveTowards(transform.position, bike.transform.position, (100 * Time.deltaTime));
        }
            
    }

    private void OnTriggerEnter(Collider col)
    {

        // Nothing resets the flag, so the coin keeps following once it has started.
        if(col.gameObject.tag == "moveCoinObj")
        {
            move_coin = true;
        }
        
    }
}
