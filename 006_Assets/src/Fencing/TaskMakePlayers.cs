/*
 * Loads the AISportsman prefab from Resources and spawns two copies facing each other across x: a
 * player at x = -1.5 turned 90 degrees and an opponent at x = 1.5 turned 270 degrees. Each gets
 * its own movement, control and customization components, and the task completes once both exist.
 */
using DraviBex.TaskQueueLib;
using UnityEngine;

namespace Fencing
{
    public class TaskMakePlayers : Task
    {
        public override void Run()
        {
            // Resources.Load returns null when no asset of this name and type sits under a
            // Resources folder, and Instantiate then fails.
            var sportsmanPrefab = Resources.Load<GameObject>("AISportsman");
            MakePlayer(sportsmanPrefab);

            MakeOpponent(sportsmanPrefab);

            OnComplete(this);
        }

        private static void MakePlayer(GameObject sportsmanPrefab)
        {
            var player = Object.Instantiate(sportsmanPrefab, new Vector3(-1.5f, 0.755f, 0.518f), Quaternion.Euler(0, 90, 0));
            // Unity throws on assignment if this tag is not defined in the project's tag list.
            player.tag = "Player";
            player.name = "Player";
            player.AddComponent<PlayerMovement>();
            var playerObj = player.AddComponent<Player>();
            playerObj.IsMainPlayer = true;
            playerObj.Priority = -1;
            player.AddComponent<PlayerMovementUI>();
            player.AddComponent<SportsmanCustomization>();

            player.AddComponent<ShadowProjectorAligner>();
        }

        private void MakeOpponent(GameObject sportsmanPrefab)
        {
            var opponent = Object.Instantiate(sportsmanPrefab, new Vector3(1.5f, 0.755f, 0.518f), Quaternion.Euler(0, 270, 0));
            opponent.tag = "Opponent";
            opponent.name = "Opponent";
            opponent.AddComponent<AIMovement>();
            var enemy = opponent.AddComponent<AISportsman>();
            enemy.BrainMode = AIMode.Normal;
            enemy.Priority = -1;
            opponent.AddComponent<SportsmanCustomizationAI>();
        }
    }
}
