/*
 * Keeps one boolean per ItemCardType value in a dictionary that the constructor fills with false
 * for each type. The flags are read and written through an indexer, a bulk copy from another
 * instance, and five named properties that all go through that indexer.
 */
using System.Collections.Generic;
using DraviBex.SharedLogic.Utils;
using S;

namespace DraviBex.SharedLogic.Entities
{
    public class SchoolBonuses
    {
        private readonly Dictionary<ItemCardType, bool> _data;
        /// <summary>
        /// Calls EnumUtils on every access instead of caching, so the constructor and CopyValues
        /// each make a fresh call.
        /// </summary>
        public IEnumerable<ItemCardType> BonusesTypes => EnumUtils.GetValues<ItemCardType>();

        public bool this[ItemCardType type]
        {
            // Reading a type that has no dictionary entry throws KeyNotFoundException. The setter
            // overwrites an existing entry and adds a missing one.
            get => _data[type];
            set => _data[type] = value;
        }

        public SchoolBonuses()
        {
            _data = new Dictionary<ItemCardType, bool>();
            // Seeds every type up front so that the indexer getter and the named properties never
            // hit a missing key on a new instance.
            foreach (var type in BonusesTypes)
                _data.Add(type, false);
        }

        /// <summary>
        /// Copies each flag by type from bonuses into this instance. A null bonuses throws, and so
        /// does a source instance that lacks a type.
        /// </summary>
        public void CopyValues(SchoolBonuses bonuses)
        {
            foreach (var type in BonusesTypes)
                this[type] = bonuses[type];
        }

        /// <summary>
        /// Each named property reads and writes its own type through the indexer, so it shares the
        /// same dictionary entry.
        /// </summary>
        public bool Banner
        {
            get => this[ItemCardType.Banner];
            set => this[ItemCardType.Banner] = value;
        }
        public bool Body
        {
            get => this[ItemCardType.Body];
            set => this[ItemCardType.Body] = value;
        }
        public bool Head
        {
            get => this[ItemCardType.Head];
            set => this[ItemCardType.Head] = value;
        }
        public bool Legs
        {
            get => this[ItemCardType.Legs];
            set => this[ItemCardType.Legs] = value;
        }
        public bool Weapon
        {
            get => this[ItemCardType.Weapon];
            set => this[ItemCardType.Weapon] = value;
        }
    }
}
