/*
 * Cannonball that destroys itself when it falls below y -3.3, passes x 1.7 or enters any trigger,
 * first clearing TiroEmAndamento on the Bonus_4 component of the object named MainCamera.
 */
using UnityEngine;

public class BolaCanhao : MonoBehaviour {
    public CircleCollider2D bolaColider;
    public bool grounded;
    public Transform Groundcheck;
    public LayerMask whatIsGround;
    GameObject Principal;
    int countAcertos;

    // Use this for initialization
    void Start () {
        Principal = GameObject.Find("MainCamera");
        
	}
	
	// Update is called once per frame
	void Update () {
        grounded = Physics2D.OverlapCircle(Groundcheck.position, .2f, whatIsGround);
        if (transform.position.y < -3.3f || transform.position.x > 1.7f)
        {
            Principal.GetComponent<Bonus_4>().TiroEmAndamento = false;
            Destroy(transform.gameObject);
            DisableLogging.Logger.Log("Destruiu o objeto bola");
        }
    }
    void OnTriggerEnter2D()
    {
        countAcertos++;
        // countAcertos starts at 0 and is increased before the test, so the first trigger contact
        // already reaches 1 and removes the ball.
        if (countAcertos >= 1)
        {
            Principal.GetComponent<Bonus_4>().TiroEmAndamento = false;
            Destroy(transform.gameObject);
            DisableLogging.Logger.Log("Destrói bola do canhão");
        }
    }
}
