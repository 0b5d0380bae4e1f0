using UnityEngine;

public class GameMode : Singleton<GameMode>
{
    public Vector3 boundariesLeft;

    public static event Action OnGameBegin;

    public void BeginGame()
    {
        OnGameBegin?.Invoke();
    }
}
