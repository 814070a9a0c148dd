/*
 * Holds a name and integer id pair that Unity serializes through its private fields, which the
 * properties read and write directly.
 */
using System;
using UnityEngine;

namespace Fencing
{
	[Serializable]
	public class PushNotificationId
	{
		[SerializeField]
		private string _name;
		[SerializeField]
		private int _id;

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}
	}
}
