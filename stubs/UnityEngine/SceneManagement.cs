// Stand-in for the Unity engine: the scenes that the host registers by build index, and the
// objects of the one that is loaded.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        internal static List<GameObject> roots = new List<GameObject>();
        private static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();

        /// <summary>
        /// The host's build of the scene at that index, in place of a scene file.
        /// </summary>
        public static void AddScene(int buildIndex, Action build)
        {
            scenes[buildIndex] = build;
        }

        /// <summary>
        /// Destroys every object of the current scene and builds the one at that index; static
        /// fields keep their values.
        /// </summary>
        public static void LoadScene(int buildIndex)
        {
            foreach (GameObject root in roots.ToArray())
            {
                Object.DestroyNow(root);
            }
            scenes[buildIndex]();
        }

        /// <summary>
        /// Takes an object out of the scene so that it serves only as an original to copy, as a
        /// prefab does.
        /// </summary>
        public static void KeepOutOfScene(GameObject original)
        {
            roots.Remove(original);
        }
    }
}
