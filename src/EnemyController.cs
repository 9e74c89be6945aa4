/*
 * Holds enemy health, subtracts damage on request, and eases a slider toward the current health
 * each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnemyController : MonoBehaviour
{
    public Slider healthBar;
    public float health;
    public float speedSit;

    void Start()
    {
        healthBar.maxValue = health; // обновление отображения жизни
    }


    public void Damage(int count) {
        health -= count;
    }
    void Update()
    {
        // Each frame closes a speedSit*deltaTime fraction of the remaining gap, so the bar slides
        // rather than jumps.
        healthBar.value = Mathf.Lerp(healthBar.value,health,speedSit*Time.deltaTime);
        if(health <= 0.1f)
        Destroy(this.gameObject);
    }
}
