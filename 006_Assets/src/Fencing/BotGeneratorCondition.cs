/*
 * Holds designer-set rules, each tying a bot power range and a card rarity to a target count, plus
 * a runtime counter per rule. Callers bump the counters for a rarity with IncrementCounters, ask
 * GetLockedRarity which in-range rules have hit their target exactly, and clear all counters with
 * ResetCounters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using S;
using UnityEngine;

namespace Fencing
{
    [Serializable]
    public class BotGeneratorCondition
    {
        public int MinPower;
        public int MaxPower;
        public CardRarity Rarity;
        public int TargetValue;
        
        /// <summary>
        /// A property rather than a field, so Unity does not serialize it and it only lives at
        /// runtime.
        /// </summary>
        public int CurrentValue { get; set; }
    }

    [UnityEngine.CreateAssetMenu(fileName = "New Bot Conditions Container", 
        menuName = "Bot Generator/Bot Conditions Container")]
    public class BotGeneratorConditionContainer : UnityEngine.ScriptableObject
    {
        [SerializeField] private List<BotGeneratorCondition> _conditions;
        public IReadOnlyList<BotGeneratorCondition> Conditions;

        public void IncrementCounters(CardRarity rarity)
        {
            var conditions = _conditions.Where(x => x.Rarity == rarity);
            foreach (var condition in conditions)
            {
                condition.CurrentValue++;
            }
        }
        
        public void ResetCounters()
        {
            foreach (var condition in _conditions)
            {
                condition.CurrentValue = 0;
            }
        }

        /// <summary>
        /// Keeps rules whose range holds botPower (a negative MaxPower means no upper bound), then
        /// only those whose counter equals TargetValue exactly. Example: MinPower 10, MaxPower -1,
        /// TargetValue 3 matches a power-50 bot after three increments, but a fourth increment
        /// makes it 4 and drops it until ResetCounters.
        /// </summary>
        public bool GetLockedRarity(int botPower, out List<BotGeneratorCondition> result)
        {
            var conditions = _conditions.Where(condition => botPower >= condition.MinPower && (condition.MaxPower < 0 || botPower <= condition.MaxPower)).ToList();
            
            result = new List<BotGeneratorCondition>();
            var hasRarities = false;
            foreach (var condition in conditions)
            {
                if (condition.TargetValue != condition.CurrentValue)
                {
                    continue;
                }

                result.Add(condition);
                hasRarities = true;
            }

            return hasRarities;
        }
    }
}
