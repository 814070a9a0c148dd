using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

namespace DraviBex.SharedLogic.Defs
{
    /// <summary>Holds the game definitions, read from their JSON asset in Resources on first use.</summary>
    public class DefinitionsComponent : MonoBehaviour
    {
        public const string DefinitionsAsset = "Definitions";

        private Definitions _defs;

        public Definitions Defs
        {
            get
            {
                if (_defs == null)
                    _defs = JsonConvert.DeserializeObject<Definitions>(Resources.Load<TextAsset>(DefinitionsAsset).text);
                return _defs;
            }
        }

        public List<BattleActionDef> ActionDefs
        {
            get { return Defs.ActionDefs; }
        }

        public List<WeaponDef> WeaponDefs
        {
            get { return Defs.WeaponDefs; }
        }
    }
}
