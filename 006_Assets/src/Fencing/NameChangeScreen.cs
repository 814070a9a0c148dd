using UnityDI;
using DraviBex.Localization;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using System;
using System.Text.RegularExpressions;
using UiData;
using UnityEngine;

namespace Fencing
{
    public class NameChangeScreen : MonoBehaviour
    {
        private const int MAX_NAME_LENGTH = 15;
        
        [Dependency]
        private CommandProcessor _commandProcessor;
        [Dependency]
        private Gui _gui;
        [Dependency]
        private LocalizationData _localization;

        private NameChangeContext _viewModel;

        private void Start()
        {
            ContainerHolder.Container.BuildUp(this);

            _viewModel = new NameChangeContext(this);
            GetComponent<UIRootContext>().SetContext(_viewModel);
        }

        [BindableMethod]
        public void Apply()
        {
            if (!String.IsNullOrEmpty(_viewModel.Name))
            {
                _viewModel.Name = _viewModel.Name.Trim();
                _viewModel.Name = Regex.Replace(_viewModel.Name, "\\s+", " ");
            }

            if (string.IsNullOrEmpty(_viewModel.Name))
            {
                MessageBoxScreen.Show(
                    "choose_name_caption", 
                    "choose_name_description",
                    "common_yes",
                    null,
                    () => { });
                
                return;
            }
            
            var clearedName = string.Empty;

            for (var i = 0; i < _viewModel.Name.Length; i++)
            {
                var ch = _viewModel.Name[i];

                if (!char.IsLetterOrDigit(ch) && ch != '_' && !char.IsWhiteSpace(ch))
                {
                    if (!(char.IsDigit(ch) ||
                          char.IsPunctuation(ch) ||
                          char.IsSymbol(ch) ||
                          char.IsWhiteSpace(ch)))
                    {
                        ch = '?';
                    }

                    clearedName += ch;
                }
            }

            if (clearedName != string.Empty)
            {
                MessageBoxScreen.Show(
                    "common_warning", 
                    string.Format(_localization.Get("choose_name_explicit_symbol"), clearedName),
                    "common_yes", 
                    null, 
                    () => { });
                
                return;
            }

            if (BadWordsFilter.IsBadWord(_viewModel.Name))
            {
                MessageBoxScreen.Show(
                    "common_warning", 
                    "choose_name_explicit_lyrics", 
                    "common_yes",
                    null, 
                    () => { });
                
                return;
            }
            
            if (_viewModel.Name.Length > MAX_NAME_LENGTH)
            {
                var cut = _viewModel.Name.Substring(0, MAX_NAME_LENGTH);
                
                MessageBoxScreen.Show(
                    "common_warning", 
                    string.Format(_localization.Get("choose_name_max_length"), MAX_NAME_LENGTH, cut),
                    "common_yes", 
                    "common_cancel",
                    () =>
                    {
                        _viewModel.Name = cut;
                        Apply();
                    },
                    () =>{},
                    null,
                    "CoachQuestionScreen");
                
                return;
            }

            _commandProcessor.ExecuteCommand(new S.CommandRegistration
            {
                Name = _viewModel.Name,
                Country = null
            }, null);

            Close();
        }

        [BindableMethod]
        public void Close()
        {
            _gui.Close(gameObject);
        }
    }
}
