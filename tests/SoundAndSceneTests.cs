// Music and mute, the scene buttons, and the DragonBones UI display.
using DragonBones;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class SoundAndSceneTests
    {
        [Fact]
        public void Job14_MainMusicPlaysAndSoundOnMutesAndSoundOffUnmutes()
        {
            var game = Play.Load();
            Assert.Equal("BGM_main_01", Play.Find("Sounds").GetComponent<AudioSource>().clip.name);
            Assert.True(Play.Playing("Sounds"));

            // Clicking the shown sound_on button mutes the music, and the two buttons swap, so
            // only sound_off stays in the scene; clicking sound_off reverses both.
            game.Do("click Canvas/sound_on");
            Assert.False(Play.Playing("Sounds"));
            Assert.True(Play.Shown("Canvas/sound_off"));
            Assert.False(Play.Shown("Canvas/sound_on"));

            game.Do("click Canvas/sound_off");
            Assert.True(Play.Playing("Sounds"));
            Assert.True(Play.Shown("Canvas/sound_on"));
        }

        [Fact]
        public void MuteIsKeptAcrossAReloadAndSilencesEffects()
        {
            var game = Play.Load();
            // The mute is set before tomode1, which replaces the GameManager as Job16 shows, so
            // the checks below hold only if the new scene picks the mute up again.
            game.Do("click Canvas/sound_on", "click Canvas/tomode1");

            Assert.False(Play.Playing("Sounds"));
            Assert.True(Play.Shown("Canvas/sound_off"));
            // A payout with sound muted leaves the reward_1 source silent; Job7 expects reward_4
            // to play when not muted.
            game.Do("touch ball(Clone) reward_1 enter");
            Assert.False(Play.Playing("reward_1"));
        }

        [Fact]
        public void Job16_Tomode1ReloadsFromTheSaveAndScene02IsRefusedLeavingTheScene()
        {
            var game = Play.Load(("goldennum", 300));
            GameManager before = GameManager.Instance;
            // 300 saved gold plus the 10 that reward_1 pays with no island_level saved makes the
            // 310 read after the reload, so tomode1 must keep the payout.
            game.Do("touch ball(Clone) reward_1 enter", "click Canvas/tomode1");
            Assert.NotSame(before, GameManager.Instance);
            Assert.Equal("310", Play.Gold);

            GameManager reloaded = GameManager.Instance;
            GameObject ball = Play.Find("ball(Clone)");
            // creatball asks for scene_02, which the host cannot load; Do lets the printed error
            // through because its refusal pattern does not match it.
            string printed = game.Do("click Canvas/creatball");

            Assert.Contains("Scene 'scene_02' couldn't be loaded", printed);
            // Nothing may change after the failed load: the same scene, GameManager and ball
            // object must remain.
            Assert.Equal("scene_01", SceneManager.GetActiveScene().name);
            Assert.Same(reloaded, GameManager.Instance);
            Assert.Same(ball, Play.Find("ball(Clone)"));
        }

        [Fact]
        public void Job18_TheDisplayHandsItsSharedMeshToTheCanvasRendererEachFrame()
        {
            var game = Play.Load();
            UnityUGUIDisplay display = Play.Find("Canvas/dragonbones").GetComponent<UnityUGUIDisplay>();
            Assert.Contains("mesh dragonbones_mesh", game.Do("look Canvas/dragonbones"));

            // A fresh mesh and one 0.02 s frame are enough for the display to hand that very
            // object to the canvas renderer, which Same checks by reference.
            display.sharedMesh = new Mesh { name = "next" };
            game.Do("wait 0.02");

            Assert.Same(display.sharedMesh, display.canvasRenderer.mesh);
            Assert.Equal("dragonbones_texture", display.mainTexture.name);
        }

        [Fact]
        public void RebuildSetsTheMeshOnlyOnPreRenderWhenNotCulledAndTheTextureFallsBack()
        {
            Play.Load();
            UnityUGUIDisplay display = Play.Find("Canvas/dragonbones").GetComponent<UnityUGUIDisplay>();
            display.sharedMesh = new Mesh { name = "next" };

            // The order matters: each NotSame holds only because no earlier call has set the mesh,
            // so a culled PreRender and an unculled Layout must both leave it alone.
            display.canvasRenderer.cull = true;
            display.Rebuild(CanvasUpdate.PreRender);
            Assert.NotSame(display.sharedMesh, display.canvasRenderer.mesh);
            display.canvasRenderer.cull = false;
            display.Rebuild(CanvasUpdate.Layout);
            Assert.NotSame(display.sharedMesh, display.canvasRenderer.mesh);
            display.Rebuild(CanvasUpdate.PreRender);
            Assert.Same(display.sharedMesh, display.canvasRenderer.mesh);

            // With no texture of its own, mainTexture falls back to the material's texture.
            display.texture = null;
            display.material.mainTexture = new Texture { name = "material_texture" };
            Assert.Same(display.material.mainTexture, display.mainTexture);
        }
    }
}
