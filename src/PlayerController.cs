/*
 * Moves the player from the keyboard axes when PC is set, and otherwise from _moveInput's last
 * value, showing one of four directional sprites. Trigger callbacks remember the latest
 * enemy-tagged collider, and a left click damages it by one through its EnemyController.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    public bool PC;
    public float _speed;
    private Vector2 _moveInput;
    public SpriteRenderer left, right, up, down;
    private bool enemyInRange;
    private GameObject enemyGameObject;

    void Start()
    {

    }

    void FixedUpdate()
    {
        if (PC)
        {
            _moveInput.x = Input.GetAxis("Horizontal");
            _moveInput.y = Input.GetAxis("Vertical");
        }
        // The fixedDeltaTime scaling keeps speed per second independent of the physics step.
        transform.Translate(new Vector3(_moveInput.x * _speed * Time.fixedDeltaTime, _moveInput.y * _speed * Time.fixedDeltaTime, 0));
        // Horizontal input is checked first, so diagonals show left or right; zero input runs no
        // branch and keeps the last sprite.
        if (_moveInput.x > 0f)
        {
            left.enabled = false;
            up.enabled = false;
            down.enabled = false;
            right.enabled = true;
        }

        else if (_moveInput.x < 0f)
        {
            right.enabled = false;
            up.enabled = false;
            down.enabled = false;
            left.enabled = true;
        }

        else if (_moveInput.y > 0f)
        {
            right.enabled = false;
            left.enabled = false;
            down.enabled = false;
            up.enabled = true;
        }

        else if (_moveInput.y < 0f)
        {
            right.enabled = false;
            left.enabled = false;
            up.enabled = false;
            down.enabled = true;
        }
    }

    void Update()
    {
        if (enemyInRange && Input.GetKeyDown(KeyCode.Mouse0))
        {
            PlayerAttack(enemyGameObject,1);
        }
    

}
    public void PlayerAttack(GameObject go, int CountDamage)
    {
        go.GetComponent<EnemyController>().Damage(CountDamage);
    }

    public void OnTriggerEnter2D(Collider2D other) { 

        if (other.gameObject.CompareTag("Enemy"))
        {
            enemyInRange = true;
            // Only one enemy is tracked, so entering a second replaces the first.
            enemyGameObject = other.gameObject;
        }

    }

    public void OnTriggerExit2D(Collider2D other) { 

        // Comparing against the stored object means leaving a replaced enemy doesn't clear the
        // current one.
        if (other.gameObject == enemyGameObject)
        {
            enemyInRange = false;
            enemyGameObject = null;
        }
    
    }



}
