/*
 * Abstract attribute whose constructor fixes a database version number and hash once; each
 * subclass must supply its own list of additive versions for the update.
 */
namespace BRITEVEX.DB
{
	using System;
	using BRITEVEX.Core;

    #region UpdateItemAttribute
    public abstract class UpdateItemAttribute : Attribute
    {
        public int DBVersion { get; private set; }
        public string DBVersionHash { get; private set; }
        public abstract SMList<string> AdditiveVersionsForUpdate { get; protected set; }

        protected UpdateItemAttribute(int dbVersion, string dbVersionHash)
        {
            this.DBVersion = dbVersion;
            this.DBVersionHash = dbVersionHash;
        }
    }
    #endregion
}
