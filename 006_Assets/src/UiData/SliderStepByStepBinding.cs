/*
 * A slider binding that, after the base binding, also resolves the data context at the serialized
 * _collectionPath.
 */
using UnityEngine;

namespace UiData
{
    internal class SliderStepByStepBinding : UISliderBinding
    {
        [SerializeField]
        private string _collectionPath;

        protected override void Bind()
        {
            base.Bind();
            UIDataContext context = GetContext(_collectionPath);
        }
    }
}
