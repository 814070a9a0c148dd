/*
 * Gives the two fencers' bodies a short coloured rim flash during combat and spawns two kinds of
 * effect objects: distance landmarks and a camera-attached change-over effect. Start fills the
 * dependencies through the container and subscribes to both PlayerAttack instances. It also
 * records each body material's starting rim colour, and every later flash fades back to that
 * stored colour. An approved hit flashes the other sportsman red for 0.4 s. A side step without a
 * second chance flashes the stepping sportsman blue for 1 s. OnDestroy unsubscribes and puts the
 * stored colours back, so no material keeps a tint left by an unfinished tween.
 */
using System.Collections.Generic;
using DG.Tweening;
using DraviBex.Utils;
using UnityDI;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Fencing
{
    public class BattleEffectsController : MonoBehaviour
    {
        /// <summary>
        /// The "Player" and "Opponent" keys select each side's instance. Each attack's events tint
        /// the constructor of the same or the other key.
        /// </summary>
        [Dependency("Player")] private PlayerAttack _playerAttack;
        [Dependency("Opponent")] private PlayerAttack _opponentAttack;
        
        [Dependency("Player")] private SportsmanConstructor _playerConstructor;
        [Dependency("Opponent")] private SportsmanConstructor _opponentConstructor;
        
        [Dependency] private DraviBex.ObjectsPool.PoolManager _poolManager;
        [Dependency] private FightingCameraSelector _cameraSelector;

        [SerializeField] private GameObject _landmarkVfxPrefab;
        [SerializeField] private GameObject _changeOverVfxPrefab;

        /// <summary>
        /// Shader property ID for "_RimColor", cached in Start. Every colour read and write here
        /// goes through it.
        /// </summary>
        private int _rimColorProperty;
            
        /// <summary>
        /// Starting rim colours keyed by sportsman, filled once in Start. Add throws if both
        /// dependencies resolve to the same constructor.
        /// </summary>
        private Dictionary<SportsmanConstructor, SportsmanMaterialColors> _defaultColors;

        /// <summary>
        /// Maps each material instance of one body renderer to its starting rim colour. Lookups
        /// match only when BodyRenderer.materials returns the same Material instances that were
        /// stored.
        /// </summary>
        class SportsmanMaterialColors
        {
            public Dictionary<Material, Color> Colors = new Dictionary<Material, Color>();

            public void StoreColor(Material material, Color color)
            {
                // Add throws ArgumentException if the same material instance appears twice in the
                // array.
                Colors.Add(material, color);
            }
        }

        private void Start()
        {
            // Must run before anything else here, because every field used below is injected by
            // this call.
            ContainerHolder.Container.BuildUp<BattleEffectsController>(this);
            _rimColorProperty = Shader.PropertyToID("_RimColor");
            
            _playerAttack.OnHitApproved += OnPlayerHitApproved;
            _opponentAttack.OnHitApproved += OnOpponentHitApproved;
            
            _playerAttack.OnSideStep += OnSideStepPlayer;
            _opponentAttack.OnSideStep += OnSideStepOpponent;

            _defaultColors = new Dictionary<SportsmanConstructor, SportsmanMaterialColors>();
            // Captured after subscribing but within the same Start, so the defaults exist before
            // any event handler can read them.
            _defaultColors.Add(_playerConstructor, GetDefaultMaterialColors(_playerConstructor));
            _defaultColors.Add(_opponentConstructor, GetDefaultMaterialColors(_opponentConstructor));
        }

        private void OnDestroy()
        {
            // The Unity bool test also skips components that are already destroyed during scene
            // teardown.
            if (_playerAttack)
            {
                _playerAttack.OnHitApproved -= OnPlayerHitApproved;
                _playerAttack.OnSideStep -= OnSideStepPlayer;
            }
            if (_opponentAttack)
            {
                _opponentAttack.OnHitApproved -= OnOpponentHitApproved;
                _opponentAttack.OnSideStep -= OnSideStepOpponent;
            }
            
            if (_playerConstructor)
            {
                Material[] materials = _playerConstructor.BodyRenderer.materials;
                ResetColor(_playerConstructor,materials);
            }
            if (_opponentConstructor)
            {
                Material[] materials = _opponentConstructor.BodyRenderer.materials;
                ResetColor(_opponentConstructor,materials);
            }
        }

        public Landmark ShowLandmark(Transform owner, float distance, Transform parent = null)
        {   
            // Created with a plain Instantiate, not the pool, so the caller owns the Landmark it
            // gets back.
            var landmarkObject = Instantiate(_landmarkVfxPrefab);
            var landmark = landmarkObject.GetComponent<Landmark>();
            landmark.Init(owner, parent, distance);
            return landmark;
        }
		
		public void ShowChangeOverEffect()
        {
            // Pooled objects may come back already set up, so an existing LinkTransform is reused
            // before a new one is added.
            GameObject vfx = _poolManager.Spawn(_changeOverVfxPrefab);

            LinkTransform linkTransform = vfx.GetComponent<LinkTransform>() ??
                                          vfx.AddComponent<LinkTransform>();
            
            linkTransform.Target = _cameraSelector.UsedCamera.transform;
            // The camera's forward vector is the offset, which keeps the effect positioned
            // relative to the camera's view direction.
            linkTransform.Offset = _cameraSelector.UsedCamera.transform.forward;
            linkTransform.IsInheritRotation = true;
            
            var sized = vfx.GetComponentInChildren<CameraSizedPlane>();
            if (sized != null)
            {
                sized.SetCamera(_cameraSelector.UsedCamera);
            }           
            
            vfx.GetComponent<CompositeVFX>().Play();         
        }

        #region internal
        
        private void OnPlayerHitApproved()
        {
            SlowTime(_opponentConstructor);
        }

        private void OnOpponentHitApproved()
        {
            SlowTime(_playerConstructor);
        }

        private void OnSideStepPlayer(bool secondChance)
        {
            // A side step that counts as a second chance gets no flash. Any other side step
            // flashes blue over a full second.
            if(secondChance != true) ChangeOutlineColor(_playerConstructor, Color.blue, 1);
        }

        private void OnSideStepOpponent(bool secondChance)
        {
            if(secondChance != true) ChangeOutlineColor(_opponentConstructor, Color.blue, 1);
        }

        /// <summary>
        /// Only delegates, so the red flash uses ChangeOutlineColor's default duration of 0.4 s.
        /// </summary>
        private void SlowTime(SportsmanConstructor target)
        {
            ChangeOutlineColor(target, Color.red);
        }

        private SportsmanMaterialColors GetDefaultMaterialColors(SportsmanConstructor constructor)
        {
            Material[] materials = constructor.BodyRenderer.materials;
            SportsmanMaterialColors colors = new SportsmanMaterialColors();
            for (int i = 0; i < materials.Length; i++)
            {
                Material material = materials[i];
                colors.StoreColor(material, material.GetColor(_rimColorProperty));
            }
            return colors;
        }

        private void ChangeOutlineColor(SportsmanConstructor target, Color toColor, float time = 0.4f)
        {
            // The same array is captured by the tween lambdas, so every frame writes to the
            // materials that were tinted.
            Material[] targetMaterials = target.BodyRenderer.materials;

            for (int i = 0; i < targetMaterials.Length; i++)
            {
                Material material = targetMaterials[i];
                material.SetColor(_rimColorProperty, toColor);
            }

            // Tweens x from 0 to 1 over the given time, lerping from the flash colour back to the
            // stored default. Example: red (1,0,0) with a default of (0,0,0.5) gives (0.5,0,0.25)
            // at x = 0.5. The indexer throws if a material has no stored default.
            DOTween.To(() => 0f, (x) =>
            {
                for (int i = 0; i < targetMaterials.Length; i++)
                {
                    Material material = targetMaterials[i];
                    Color color = Color.Lerp(toColor, _defaultColors[target].Colors[material], x);
                    material.SetColor(_rimColorProperty, color);
                }
            }, 1f, time).OnComplete(() =>
            {
                // Writes the exact defaults once more when the tween completes, so the end state
                // does not depend on the last interpolated frame.
                ResetColor(target,targetMaterials);
            });
        }

        private void ResetColor(SportsmanConstructor constructor, Material[] targetMaterials)
        {
            for (int i = 0; i < targetMaterials.Length; i++)
            {
                // Unlike the tween, this skips sportsmen or materials that have no stored default
                // instead of throwing.
                if(!_defaultColors.ContainsKey(constructor)) continue;
                Material material = targetMaterials[i];
                if(!_defaultColors[constructor].Colors.ContainsKey(material)) continue;
                material.SetColor(_rimColorProperty, _defaultColors[constructor].Colors[material]);
            }
        }
        
        private void ApplyColor(SportsmanConstructor target, Color toColor, Material[] targetMaterials)
        {
            for (int i = 0; i < targetMaterials.Length; i++)
            {
                Material material = targetMaterials[i];
                material.SetColor(_rimColorProperty, toColor);
            }
        }
        #endregion

    }
}
