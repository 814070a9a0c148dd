/*
 * Saves the player's shared-logic state to disk after each processed command, but only while no
 * fight or arena is running. The constructor injects the dependencies first and then subscribes to
 * CommandProcessor.OnCommandProcessed. Dispose must run to unsubscribe; until it does, the
 * processor keeps this handler alive and saving continues.
 */
using DraviBex.ClientConfig;
using DraviBex.ServerShared;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using DraviBex.Utils;
using System;
using System.IO;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class CommandProcessorEventHandler : IDisposable
    {
        private const float SaveCooldown = 1f;

        [UnityDI.Dependency] private CommandProcessor _commandProcessor;
        [UnityDI.Dependency] private Config _config;
        [UnityDI.Dependency] private GameBBMediator _gameBbMediator;

        private float _lastSaveTime;

        public CommandProcessorEventHandler()
        {
            ContainerHolder.Container.BuildUp(this);

            _commandProcessor.OnCommandProcessed += CommandProcessorOnOnCommandProcessed;
        }

        public void Dispose()
        {
            _commandProcessor.OnCommandProcessed -= CommandProcessorOnOnCommandProcessed;
        }

        private void CommandProcessorOnOnCommandProcessed()
        {
            if (!_gameBbMediator.IsInFight && !_gameBbMediator.IsInArena)
            {
                var serializedState = ContainerHolder.Container.Resolve<SharedLogicCore>().SerializedState;
                if (File.Exists(TaskInitPlayerState.SavePath))
                {
                    // Copying before the write keeps the previous save as the backup and
                    // overwrites any older backup.
                    File.Copy(TaskInitPlayerState.SavePath, TaskInitPlayerState.SavePathBak, true);
                }

                File.WriteAllBytes(TaskInitPlayerState.SavePath, serializedState);
                uint crc = Crc32.Compute(serializedState);
                // The checksum of the written bytes is stored so a later load can check the file
                // against it; casting the uint to int turns values above int.MaxValue into
                // negative numbers.
                PlayerPrefsCached.SetInt("SaveCRC", (int) crc);
                PlayerPrefsCached.SetInt("SaveVersion", 45);
                PlayerPrefs.Save();

                _lastSaveTime = Time.time;
            }
        }
    }
}
