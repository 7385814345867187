/*
 * Tunes the sampling quality of textures gathered from scene renderers, using one shared level
 * between 0 and 1. Start gathers the textures and hooks the increase and decrease handlers to the
 * Shader, MainCamera and GPU tests of the manager. Each handler moves the level by 0.1, clamps it
 * and reapplies anisotropy, filter mode and mip bias to the cached list. A repeating timer
 * rebuilds the list so that renderers added later are included.
 */
using UnityEngine;
using System.Collections.Generic;

namespace dalvara.RTO {
	[RequireComponent (typeof (OptimizerManager))]
	public class TextureOptimizer : MonoBehaviour {

		[Tooltip("If you manually setup your anisotropic level, uncheck this option")]
		public bool canChangeAnisoLevel = true;
		[Tooltip("If you manually setup your mipmap filter, uncheck this option")]
		public bool canChangeMipmapFilter = true;
		private List <Texture> textures;
		private OptimizerManager optimizerManager;
		/// <summary>
		/// The level starts at full quality and changes only in steps of 0.1 through the two
		/// handlers.
		/// </summary>
		private float overAllTextureQuality = 1;



		void OnEnable () {
			// This is fetched here so that it exists before Start subscribes to its tests.
			// RequireComponent keeps the component present.
			optimizerManager = GetComponent <OptimizerManager> ();

		}// OnEnable

		void Start () {
			// The list is rebuilt every 199 seconds, starting at once, so that textures from
			// renderers created later are tuned too.
			InvokeRepeating ("BuildTextureArray",0,199);
			BuildTextureArray ();
			// Subscribe to the increase and decrease actions of the tests

			optimizerManager.tests [(int)BottleNeck.Shader].increaseAction += IncreaseOverallTextureQuality;
			optimizerManager.tests [(int)BottleNeck.Shader].decreaseAction += DecreaseOverallTextureQuality;
			optimizerManager.tests [(int)BottleNeck.MainCamera].increaseAction += IncreaseOverallTextureQuality;
			optimizerManager.tests [(int)BottleNeck.MainCamera].decreaseAction += DecreaseOverallTextureQuality;
			optimizerManager.tests [(int)BottleNeck.GPU].increaseAction += IncreaseOverallTextureQuality;
			optimizerManager.tests [(int)BottleNeck.GPU].decreaseAction += DecreaseOverallTextureQuality;
		}// Start

		// Populate the texture array
		void BuildTextureArray () {
			HashSet <Texture> textureSet = new HashSet<Texture> ();
			// The set keeps a texture that several materials share from being adjusted more than
			// once.
			HashSet <Renderer> renderers = new HashSet<Renderer> (FindObjectsOfType <Renderer> ());
			foreach (Renderer rend in renderers) {
				foreach (Material mat in rend.sharedMaterials) {
					if (mat) {
						if (mat.mainTexture)
							textureSet.Add (mat.mainTexture);
						if (mat.HasProperty ("_Normal"))
							textureSet.Add (mat.GetTexture ("_Normal"));
						if (mat.HasProperty ("_Bump"))
							textureSet.Add (mat.GetTexture ("_Bump"));
						if (mat.HasProperty ("_Spec"))
							textureSet.Add (mat.GetTexture ("_Spec"));
						if (mat.HasProperty ("_Mask"))
							textureSet.Add (mat.GetTexture ("_Mask"));
						if (mat.HasProperty ("_Alpha"))
							textureSet.Add (mat.GetTexture ("_Alpha"));
						if (mat.HasProperty ("_Cube"))
							textureSet.Add (mat.GetTexture ("_Cube"));
					}
				}
			}
			// Unassigned texture slots add null to the set, and it is dropped here before the list
			// is built.
			textureSet.Remove (null);
			textures = new List<Texture> (textureSet);
		}

		void SetTextureQuality () {
			for (int i=0; i<textures.Count; i++) {
				if (canChangeAnisoLevel) {
					// For example, a level of 0.7 gives an anisotropy level of 7.
					textures [i].anisoLevel = Mathf.RoundToInt (overAllTextureQuality * 10);
				}

				if (canChangeMipmapFilter) {
					// A level of 0.3 gives Point, 0.5 gives Bilinear and 0.7 gives Trilinear.
					if (overAllTextureQuality < 0.33f)
						textures [i].filterMode = FilterMode.Point;
					else if (overAllTextureQuality > 0.66f)
						textures [i].filterMode = FilterMode.Trilinear;
					else
						textures [i].filterMode = FilterMode.Bilinear;
				}

				// Quality 0 gives a bias of +1, 0.5 gives 0, and 1 gives -1.
				textures [i].mipMapBias = 1.0f - overAllTextureQuality * 2.0f;

			}
		}

		void IncreaseOverallTextureQuality () {
			overAllTextureQuality += 0.1f;
			// Repeated 0.1 steps can overshoot 1, so the level is clamped before it is applied.
			if (overAllTextureQuality > 1) {
				overAllTextureQuality = 1;
			}
			SetTextureQuality ();
		}

		void DecreaseOverallTextureQuality () {
			overAllTextureQuality -= 0.1f;
			if (overAllTextureQuality < 0) {
				overAllTextureQuality = 0;
			}
			SetTextureQuality ();
		}


	}// class TextureOptimizer
}// namespace DALVARA
