/*
 * Moves a scene object left in step with player movement once the game has begun; past the left
 * boundary it either shifts right by nextDistance or deactivates, and it listens for events only
 * while enabled.
 */
using UnityEngine;

public class Movable : MonoBehaviour
{
    float leftBorder;

    [Header ("Relocate Options")]
    public bool bMustRelocate;
    public float nextDistance;

    bool bHasBegun;
    #region MonoBehaviour
    public float baseSpeed = 1;
    protected virtual void OnEnable()
    {
        if (Singleton<GameMode>.Instance)
        {
            leftBorder = Singleton<GameMode>.Instance.boundariesLeft.x;
            // Reading the flag here lets objects enabled mid-game move without waiting for a begin
            // event that may already have fired.
            bHasBegun = Singleton<GameMode>.Instance.bHasBegun;
        }
        PlayerController.OnPlayerMove += GameMode_OnPlayerMove;
        GameMode.OnGameBegin += GameMode_OnGameBegin;
    }

    private void GameMode_OnGameBegin()
    {
        bHasBegun = true;
        if (Singleton<GameMode>.Instance)
        {
            leftBorder = Singleton<GameMode>.Instance.boundariesLeft.x;
        }
    }

    private void OnDisable()
    {
        PlayerController.OnPlayerMove -= GameMode_OnPlayerMove;
        GameMode.OnGameBegin -= GameMode_OnGameBegin;
    }

    protected virtual void GameMode_OnPlayerMove(float _playerSpeed)
    {
        if (!bHasBegun) return;

        // At player speed 2, baseSpeed 1 and a 0.5 s frame, it moves 1 unit left.
        transform.position += Vector3.left * Time.deltaTime * _playerSpeed * baseSpeed;

        if (transform.position.x < leftBorder)
        {
            if (bMustRelocate) Relocate();
            else Disable();
        }
    }

    void Disable()
    {
        gameObject.SetActive(false);
    }
    #endregion

    void Relocate()
    {
        transform.position += Vector3.right * nextDistance;
    }
}
