/*
 * A UGUI graphic that builds no geometry of its own: OnPopulateMesh clears the vertex helper, and
 * sharedMesh is handed to the CanvasRenderer on unculled PreRender rebuilds and again every frame.
 * A texture assigned here overrides the material's mainTexture.
 */
using UnityEngine;

namespace DragonBones
{
	[DisallowMultipleComponent]
	[ExecuteInEditMode()]
	[RequireComponent(typeof(CanvasRenderer), typeof(RectTransform))]
	public class UnityUGUIDisplay : UnityEngine.UI.MaskableGraphic
	{
		[HideInInspector]
		public Mesh sharedMesh;
		Texture _texture;
		
		public UnityUGUIDisplay()
		{
			
		}
		
		public override Texture mainTexture
		{
			get
			{
				return _texture != null ? _texture : material.mainTexture;
			}
		}
		
		public Texture texture
		{
			get
			{
				return _texture;
			}
			set
			{
				// Returning on an unchanged value skips a needless material rebuild.
				if (_texture == value)
				{
					return;
				}
				
				_texture = value;
				SetMaterialDirty();
			}
		}
		
		protected override void OnPopulateMesh(UnityEngine.UI.VertexHelper vh)
		{
			vh.Clear();
		}
		
		
		public override void Rebuild(UnityEngine.UI.CanvasUpdate update)
		{
			base.Rebuild(update);
			
			if (canvasRenderer.cull)
			{
				return;
			}
			
			if (update == UnityEngine.UI.CanvasUpdate.PreRender)
			{
				canvasRenderer.SetMesh(sharedMesh);
			}
			
			
		}
		
		void Update()
		{
			canvasRenderer.SetMesh(sharedMesh);
		}
	}
}
