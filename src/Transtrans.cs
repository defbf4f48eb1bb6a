/*
 * Loads an embedded image into a texture at startup, then after each scene change replaces the
 * texture on the sprite material of every object with a HealthManager whose name contains
 * "Climber".
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using JetBrains.Annotations;
using Modding;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Transtrans
{
    [UsedImplicitly]
    public class Transtrans : Mod
    {
        /// <summary>
        /// Each embedded resource replaces this texture in turn, so the last resource read is the
        /// one applied.
        /// </summary>
        private Texture2D _tex;

        public override void Initialize()
        {
            SceneManager.activeSceneChanged += SceneChanged;

            var ass = Assembly.GetExecutingAssembly();
            foreach (var res in ass.GetManifestResourceNames())
            {
                using var stream = ass.GetManifestResourceStream(res) ?? throw new InvalidOperationException();
                var content = new byte[stream.Length];
                _ = stream.Read(content, 0, content.Length);
                // LoadImage resizes this placeholder 2x2 texture to the decoded image.
                _tex = new Texture2D(2, 2);
                _ = ImageConversion.LoadImage(_tex, content, true);
            }
        }

        /// <summary>
        /// Runs through GameManager's coroutine runner because this Mod class cannot start
        /// coroutines itself.
        /// </summary>
        private void SceneChanged(Scene arg0, Scene arg1)
        { GameManager.instance.StartCoroutine(SetSprite()); }

        private IEnumerator SetSprite()
        {
            // Waits one frame before searching the scene.
            yield return null;

            foreach (var gameObj in UnityEngine.Object.FindObjectsOfType<HealthManager>()
                .Select(x => x.gameObject)
                .Where(x => x.name.Contains("Climber")))
                gameObj.GetComponent<tk2dSprite>().GetCurrentSpriteDef().material.mainTexture = _tex;
        }
    }
}
