/*
 * Puts this object's text in a named TextFitManager group so all members share one font size, and
 * asks for a group update whenever its text source reports a change. The text is hidden in Awake
 * and shown next frame, which is when the deferred group resize is also scheduled, so the text is
 * not shown at its unsized font.
 */
using Assets.Scripts.Fencing.Utils;
using UnityDI;
using UnityEngine;

namespace Fencing {
	public class SameGroupTextFiter : MonoBehaviour {
		[Dependency] private DelayedInvokingSystem _delayedInvokingSystem;
		[Dependency] private TextFitManager _fitManager;
		[SerializeField, HideInInspector] private string _groupName;
		private ITextFontSizeFitAdaptor _text;

		public string GroupName {
			get => _groupName;
			set => _groupName = value;
		}

		private void Awake()
		{
			ContainerHolder.Container.BuildUp(this);

			_text = TextAdapterUtils.Create(gameObject);

			// A serialized source that is not an ITextChanger becomes null, and then nothing
			// subscribes.
			if (_changeSourceSerialize == null) {
				_changeSource = GetComponent<ITextChanger>();
			} else {
				_changeSource = _changeSourceSerialize as ITextChanger;
			}

			if (_changeSource != null) {
				_changeSource.EventTextChange += TextChangerOnTextChange;
			}
			
			HideText();
			
			_fitManager.AddTextToGroup(GroupName, _text);
			_delayedInvokingSystem.ExecutInNextFrame(ShowText);
		}

		private void HideText()
		{
			_text.HideAlpha();
		}
		
		private void ShowText()
		{
			_text.ShowAlpha();
		}

		/// <summary>
		/// Unsubscribing keeps the source from calling into a destroyed object.
		/// </summary>
		private void OnDestroy() {
			if (_changeSource != null) {
				_changeSource.EventTextChange -= TextChangerOnTextChange;
			}
		}

		[SerializeField] private MonoBehaviour _changeSourceSerialize;
		private ITextChanger _changeSource;
		private void TextChangerOnTextChange() {
			_fitManager.StartUpdateGroup(GroupName);
		}

		private void OnEnable()
		{
			_fitManager.AddTextToGroup(GroupName, _text);
		}

		private void OnDisable()
		{
			_fitManager.RemoveTextToGroup(GroupName, _text);
		}
	}
}
