/*
 * Spawns the male and female character prefabs into their slots and applies the flag and country
 * textures to every material of both. It then snapshots the materials as defaults and starts with
 * the male selected. Selecting a character restores its materials from the snapshot. Deselecting
 * restores the other character's materials the same way and then dims them. The animation triggers
 * fire one frame after Start begins.
 */
using UnityEngine;

namespace Fencing
{
    public class ChooseGenderScene : MonoBehaviour
    {
        [SerializeField]
        private GameObject _femalePrefab;
        [SerializeField]
        private GameObject _malePrefab;

        [SerializeField]
        private Transform _maleSlot;

        [SerializeField]
        private Transform _femaleSlot;

        private GameObject _male;
        private GameObject _female;
        private SkinnedMeshRenderer _maleRenderer;
        private SkinnedMeshRenderer _femaleRenderer;
        /// <summary>
        /// Copies taken after the flag textures are applied, and used as the reference state for
        /// both selecting and dimming.
        /// </summary>
        private Material[] _defaultMaleMaterial;
        private Material[] _defaultFemaleMaterial;

        private void Awake()
        {
            _male = Instantiate(_malePrefab);
            _male.transform.SetParent(_maleSlot, false);
            _maleRenderer = _male.GetComponentInChildren<SkinnedMeshRenderer>();

            _female = Instantiate(_femalePrefab);
            _female.transform.SetParent(_femaleSlot, false);
            _femaleRenderer = _female.GetComponentInChildren<SkinnedMeshRenderer>();

            // Runs before CopyMaterials so the snapshots hold the flag textures. Otherwise
            // CopyPropertiesFromMaterial would later restore materials without them.
            SetZentanoFlags();

            _defaultMaleMaterial = CopyMaterials(_maleRenderer);
            _defaultFemaleMaterial = CopyMaterials(_femaleRenderer);

            // The male is the initial selection, with the female dimmed.
            SelectMale();
        }

        private System.Collections.IEnumerator Start()
        {
            // Waits one frame, so the triggers are set after every Awake and on the first frame of
            // the Animators.
            yield return null;
            _male.GetComponent<Animator>().SetTrigger("Left");
            _female.GetComponent<Animator>().SetTrigger("Right");
        }

        public void SelectMale()
        {
            SelectCharacter(_maleRenderer, _defaultMaleMaterial);
            DeselectCharacter(_femaleRenderer, _defaultFemaleMaterial);
        }

        public void SelectFemale()
        {
            SelectCharacter(_femaleRenderer, _defaultFemaleMaterial);
            DeselectCharacter(_maleRenderer, _defaultMaleMaterial);
        }
        
        /// <summary>
        /// Undoes any dimming by copying every property back from the snapshot. Index i lines up
        /// because each snapshot was built from the same renderer.
        /// </summary>
        private void SelectCharacter(SkinnedMeshRenderer rend, Material[] defaultMaterials)
        {
            for (var i = 0; i < rend.materials.Length; i++)
            {
                var material = rend.materials[i];

                material.CopyPropertiesFromMaterial(defaultMaterials[i]);
            }
        }

        private void DeselectCharacter(SkinnedMeshRenderer rend, Material[] defaultMaterials)
        {
            // Restoring first means the dimming always starts from the defaults. Calling
            // SelectFemale twice leaves the male at half brightness, not a quarter.
            for (var i = 0; i < rend.materials.Length; i++)
            {
                var material = rend.materials[i];
                
                material.CopyPropertiesFromMaterial(defaultMaterials[i]);

                var mainColor = material.GetColor("_Color");
                var flagOpacity = material.GetFloat("_FlagOpacity");

                // Color * float scales all four channels, alpha included. For example (1, 0.8,
                // 0.6, 1) becomes (0.5, 0.4, 0.3, 0.5).
                material.SetColor("_Color", mainColor * 0.5f);
                material.SetFloat("_Gloss", 0);
                material.SetFloat("_FlagOpacity", flagOpacity * 0.5f);
            }
        }

        private void SetZentanoFlags()
        {
            // Both textures come from TextureCache as RGB565: the flag at 1024x512 and the country
            // text at 256x128.
            var flagTexture = TextureCache.LoadTextureFromCache("Flags", "zentano", 1024, 512,
                TextureFormat.RGB565);
            var countryTexture = TextureCache.LoadTextureFromCache("CountryText", "zentano", 256, 128,
                TextureFormat.RGB565);

            for (var i = 0; i < _maleRenderer.materials.Length; i++)
            {
                _maleRenderer.materials[i].SetTexture("_FlagTex", flagTexture);
                _maleRenderer.materials[i].SetTexture("_CountryTex", countryTexture);
            }

            for (var i = 0; i < _femaleRenderer.materials.Length; i++)
            {
                _femaleRenderer.materials[i].SetTexture("_FlagTex", flagTexture);
                _femaleRenderer.materials[i].SetTexture("_CountryTex", countryTexture);
            }
        }

        /// <summary>
        /// new Material(source) creates a separate instance, so later edits to the renderer's
        /// materials leave the snapshot unchanged.
        /// </summary>
        private Material[] CopyMaterials(SkinnedMeshRenderer rend)
        {
            var materials = new Material[rend.materials.Length];
            for (int i = 0; i < materials.Length; i++)
            {
                materials[i] = new Material(rend.materials[i]);
            }

            return materials;
        }
    }
}
