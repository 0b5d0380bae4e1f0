/*
 * Each Update raises OnPlayerMove with the current speed, or does nothing without subscribers.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    public float speed;

    public static event Action<float> OnPlayerMove;

    void Update()
    {
        OnPlayerMove?.Invoke(speed);
    }
}
