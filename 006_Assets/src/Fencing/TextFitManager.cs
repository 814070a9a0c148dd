/*
 * Keeps named groups of texts and sets every text in a group to the smallest best-fit size among
 * them. Add, remove and change requests only mark a group and schedule one resize for the next
 * frame through DelayedInvokingSystem.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.Fencing.Utils;
using UnityDI;
using UnityEngine;

namespace Fencing {
	public class TextFitManager : MonoBehaviour {
		[Dependency] private DelayedInvokingSystem _delayedInvokingSystem;
		[SerializeField] private List<string> _textGroupName;

		public List<string> TextGroupName => _textGroupName;

		class Group {
			public readonly List<ITextFontSizeFitAdaptor> Texts;
			public bool Updating;

			public Group() {
				Texts = new List<ITextFontSizeFitAdaptor>();
			}
		}

		private Dictionary<string, Group> _groups;

		private void Awake() {
			ContainerHolder.Container.BuildUp(this);

			// Groups exist only for the serialized names: a repeated name throws here, an unknown
			// name throws KeyNotFoundException on lookup, and calls made before this Awake find no
			// dictionary.
			_groups = new Dictionary<string, Group>();
			foreach (var textGroupName in TextGroupName) {
				_groups.Add(textGroupName, new Group());
			}
		}

		public void AddTextToGroup(string groupName, ITextFontSizeFitAdaptor text) {
			var group = _groups[groupName];
			group.Texts.Add(text);
			StartUpdateGroup(group);
		}

		public void RemoveTextToGroup(string groupName, ITextFontSizeFitAdaptor text) {
			var group = _groups[groupName];
			group.Texts.Remove(text);
			StartUpdateGroup(group);
		}

		public int GetCurrentDynamicFontSize(ITextFontSizeFitAdaptor text) {
			return text.BestFontSize;
		}

		private void UpdateGroup(Group group) {
			if (group.Texts.Count > 0) {
				// All best sizes are read before AutoSize is turned off. Sizes 32, 28 and 40 set
				// all three texts to 28.
				int size = group.Texts.Min(GetCurrentDynamicFontSize);
				
				group.Texts.ForEach(text => {
					text.AutoSize = false;
					text.FontSize = size;
				});
			}

			group.Updating = false;
		}

		public void StartUpdateGroup(string groupName) {
			var group = _groups[groupName];
			StartUpdateGroup(group);
		}

		private void StartUpdateGroup(Group group) {
			// The Updating flag folds many requests in one frame into a single scheduled
			// UpdateGroup, which clears the flag.
			if (!group.Updating) {
				group.Updating = true;
				_delayedInvokingSystem.ExecutInNextFrame(() => UpdateGroup(group));
			}
		}
	}
}
