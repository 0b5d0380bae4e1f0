/*
 * Drives the scripts frame by frame with Time.deltaTime fixed at 0.5. One Update runs before
 * BeginGame, and the second Movable is added only after OnGameBegin has fired. Each of seven
 * frames prints both Movables' x positions before raising OnPlayerMove with speed 2.
 */
using UnityEngine;

Time.deltaTime = 0.5f;
GameMode gameMode = new GameObject().AddComponent<GameMode>();
PlayerController player = new GameObject().AddComponent<PlayerController>();
player.speed = 2;
Movable recycled = new GameObject().AddComponent<Movable>();
recycled.bMustRelocate = true;
recycled.nextDistance = 10;
gameMode.boundariesLeft = new Vector3 { x = -3 };
player.SendMessage("Update");
gameMode.BeginGame();
Movable switchedOff = new GameObject().AddComponent<Movable>();
for (int frame = 0; frame < 7; frame++)
{
    Console.WriteLine($"{recycled.transform.position.x} {switchedOff.transform.position.x}");
    player.SendMessage("Update");
}
