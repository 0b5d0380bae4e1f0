/*
 * Sets bHasBegun before raising OnGameBegin, so handlers already see the game as begun.
 */
using UnityEngine;

public class GameMode : Singleton<GameMode>
{
    public Vector3 boundariesLeft;
    public bool bHasBegun;

    public static event Action OnGameBegin;

    public void BeginGame()
    {
        bHasBegun = true;
        OnGameBegin?.Invoke();
    }
}
