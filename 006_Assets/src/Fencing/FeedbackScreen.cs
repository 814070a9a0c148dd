/*
 * A feedback form behaviour. Awake creates a FeedbackScreenContext that points back at this
 * component and hands it to the UIRootContext on the same GameObject. Start injects the
 * [Dependency] fields, so GoBack and Send need Start to have run. Send checks the subject, message
 * and email, showing an outline on each field that fails. Only when all three pass does it queue a
 * SendFeedback request and close the screen, without waiting for a response.
 */
using System.Text.RegularExpressions;
using JetBrains.Annotations;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.UI;
using S;
using UiData;
using UnityDI;
using UnityEngine;
using UnityEngine.UI;

namespace Fencing
{
    public class FeedbackScreen : MonoBehaviour
    {
        #region Fields

        [Range(0, 1)]
        [SerializeField]
        private float _outlinesAlpha = 0.25f;
        [SerializeField]
        private Image _captionOutline;
        [SerializeField]
        private Image _messageOutline;
        [SerializeField]
        private Image _emailOutline;

        [Dependency] private PRINEVAN _prinevan;
        [Dependency] private Gui _gui;
        [Dependency] private RequestQueue _requestQueue;

        private FeedbackScreenContext _viewModel;

        #endregion

        #region MonoBehaviour methods

        private void Awake()
        {
            // The context is attached in Awake, before Start, and Model = this lets bindings reach
            // the [BindableMethod] actions.
            _viewModel = new FeedbackScreenContext() {Model = this};
            GetComponent<UIRootContext>()
                .SetContext(_viewModel);
        }

        private void Start()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        #endregion

        #region Actions

        [BindableMethod]
        public void GoBack()
        {
            _gui.Close(gameObject);
        }

        [BindableMethod]
        public void Send()
        {
            // success starts true and each UpdateOutline call can only clear it. Every field is
            // still checked and outlined after an earlier field fails.
            bool success = true;
            UpdateOutline(_captionOutline, _viewModel.Subject, ref success);
            UpdateOutline(_messageOutline, _viewModel.Message, ref success);
            UpdateOutline(_emailOutline, _viewModel.Email, ref success, true);
            if (success)
            {
                // The response callback does nothing, and the screen closes right after the
                // request is queued, so the outcome is never shown to the user.
                _requestQueue.SendRequest(new Request()
                {
                    SendFeedback = new SendFeedback()
                    {
                        caption = _viewModel.Subject,
                        description = _viewModel.Message,
                        email = _viewModel.Email
                    }
                }, (resp, data) =>
                {
                });
                _gui.Close(gameObject);
            }
        }

        /// <summary>
        /// A null or empty value shows the outline at _outlinesAlpha and clears success, while any
        /// other value sets alpha to 0 and keeps the RGB. The email format is checked only when
        /// success is still true on arrival. Example: with an empty subject and email "abc", the
        /// format check is skipped and the email outline stays hidden.
        /// </summary>
        private void UpdateOutline(Image outline, string message, ref bool success, bool isEmail = false)
        {
            if (string.IsNullOrEmpty(message))
            {
                outline.color = new Color(outline.color.r, outline.color.g, outline.color.b, _outlinesAlpha);
                success = false;
            }
            else
            {
                outline.color = new Color(outline.color.r, outline.color.g, outline.color.b, 0f);
            }

            if (isEmail)
            {
                if (success)
                {
                    if (CheckEmail(message))
                    {
                        outline.color = new Color(outline.color.r, outline.color.g, outline.color.b, 0f);
                    }
                    else
                    {
                        outline.color = new Color(outline.color.r, outline.color.g, outline.color.b, _outlinesAlpha);
                        success = false;
                    }
                }
            }
        }

        /// <summary>
        /// The pattern needs one or more allowed local-part characters, then '@', then
        /// dot-separated labels of letters, digits or hyphens. For example, "a@b" passes, while
        /// "a@b." and "a b@c" fail.
        /// </summary>
        private bool CheckEmail(string email)
        {
            Regex regex = new Regex(@"^[a-zA-Z0-9.!#$%&'*+/=?^_`{|}~-]+@[a-zA-Z0-9-]+(?:\.[a-zA-Z0-9-]+)*$");
            return regex.IsMatch(email);
        }
        #endregion
    }
}
