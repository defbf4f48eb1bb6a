#:project src
// Plays the game's part: starts the mod, makes two enemies and changes the scene.
using UnityEngine;
using UnityEngine.SceneManagement;

new Transtrans.Transtrans().Initialize();
foreach (var name in new[] { "Climber", "Crawler" })
{
    var enemy = new GameObject(name);
    _ = new HealthManager { gameObject = enemy };
    _ = new tk2dSprite { gameObject = enemy };
}
SceneManager.activeSceneChanged(new(), new());
foreach (var sprite in UnityEngine.Object.FindObjectsOfType<tk2dSprite>())
    Console.WriteLine($"{sprite.gameObject.name}: {sprite.GetCurrentSpriteDef().material.mainTexture?.width.ToString() ?? "no texture"}");
