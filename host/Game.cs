// The host: does Unity's part for the scripts in src/. It builds the game's one scene, scene_01, in
// code (the objects, their components, Inspector fields and Inspector button wiring), runs frames,
// and passes on the player's clicks and the ball's collisions, typed as commands. It adds no game
// rule: every result comes from the scripts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using DragonBones;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Host
{
    public class Game
    {
        const float FrameTime = 1f / 60;
        readonly Dictionary<GameObject, UnityAction> pointerDown = new Dictionary<GameObject, UnityAction>();
        readonly Dictionary<GameObject, UnityAction> pointerUp = new Dictionary<GameObject, UnityAction>();

        /// <summary>
        /// Loads scene_01 and runs its first frame; returns what that printed.
        /// </summary>
        public string Load()
        {
            SceneManager.sceneLoader = LoadScene;
            return Capture(() => SceneManager.LoadScene("scene_01"));
        }

        /// <summary>
        /// Runs one command line; returns what it printed.
        /// </summary>
        public string Run(string command)
        {
            return Capture(() => Execute(command.Split(' ', StringSplitOptions.RemoveEmptyEntries)));
        }

        static string Capture(Action action)
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        bool LoadScene(string sceneName)
        {
            if (sceneName != "scene_01") return false;
            Engine.Clear();
            BuildScene();
            Engine.Frame(FrameTime);
            return true;
        }

        void Execute(string[] words)
        {
            if (words.Length == 0) return;
            string[] usage =
            {
                "look [PATH]", "click PATH", "down PATH", "up PATH", "wait SECONDS", "touch PATH PATH enter|stay|exit",
                "seen PATH yes|no", "pause", "resume", "ad finished|skipped|failed", "quit"
            };
            string form = Array.Find(usage, line => line.Split(' ')[0] == words[0]);
            if (form == null)
            {
                Console.WriteLine("unknown command " + words[0] + "; the commands: " + string.Join(", ", usage));
                return;
            }
            int count = form.Split(' ').Length;
            if (words.Length != count && !(words[0] == "look" && words.Length == 1))
            {
                Console.WriteLine("usage: " + form);
                return;
            }
            switch (words[0])
            {
                case "look":
                    Look(words.Length == 2 ? words[1] : null);
                    break;
                case "click":
                case "down":
                case "up":
                    Press(words[0], words[1]);
                    break;
                case "wait":
                    Wait(words[1]);
                    break;
                case "touch":
                    Touch(words[1], words[2], words[3]);
                    break;
                case "seen":
                    Seen(words[1], words[2]);
                    break;
                case "pause":
                case "resume":
                    foreach (GameObject active in Engine.Active()) active.SendMessage("OnApplicationPause", words[0] == "pause");
                    break;
                case "ad":
                    int outcome = Array.IndexOf(new[] { "failed", "skipped", "finished" }, words[1]);
                    if (outcome < 0) Console.WriteLine("usage: " + form);
                    else Advertisement.nextResult = (ShowResult)outcome;
                    break;
            }
        }

        void Look(string path)
        {
            GameObject start = path == null ? null : GameObject.Find(path);
            if (path != null && start == null)
            {
                Console.WriteLine("no active object at " + path);
                return;
            }
            Console.WriteLine("scene " + SceneManager.GetActiveScene().name);
            foreach (GameObject active in start == null ? Engine.Active() : Engine.Active(start)) Console.WriteLine(Describe(active));
        }

        static string Describe(GameObject gameObject)
        {
            string line = PathOf(gameObject) + " " + Point(gameObject.transform.position);
            Text text = gameObject.GetComponent<Text>();
            if (text != null) line += " text \"" + text.text + "\"";
            Slider slider = gameObject.GetComponent<Slider>();
            if (slider != null) line += " value " + Number(slider.value);
            Image image = gameObject.GetComponent<Image>();
            if (image != null && image.sprite != null) line += " sprite " + image.sprite.name;
            Button button = gameObject.GetComponent<Button>();
            if (button != null && !button.interactable) line += " not interactable";
            AudioSource audio = gameObject.GetComponent<AudioSource>();
            if (audio != null && audio.isPlaying) line += " playing " + (audio.clip == null ? "sound" : audio.clip.name) + " volume " + Number(audio.volume);
            Rigidbody2D body = gameObject.GetComponent<Rigidbody2D>();
            if (body != null) line += " velocity " + Point(body.velocity);
            CanvasRenderer canvasRenderer = gameObject.GetComponent<CanvasRenderer>();
            if (canvasRenderer != null && canvasRenderer.mesh != null) line += " mesh " + canvasRenderer.mesh.name;
            return line;
        }

        static string PathOf(GameObject gameObject)
        {
            Transform parent = gameObject.transform.parent;
            return parent == null ? gameObject.name : PathOf(parent.gameObject) + "/" + gameObject.name;
        }

        static string Point(Vector3 point)
        {
            return "(" + Number(point.x) + ", " + Number(point.y) + ")";
        }

        static string Number(float value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// click: pointer down, pointer up and the click; down and up: one half each, up clicks.
        /// </summary>
        void Press(string action, string path)
        {
            GameObject pressed = GameObject.Find(path);
            Button button = pressed == null ? null : pressed.GetComponent<Button>();
            if (button == null)
            {
                Console.WriteLine("no active button at " + path);
                return;
            }
            if (!button.interactable)
            {
                Console.WriteLine(path + " is not interactable");
                return;
            }
            if (action != "up" && pointerDown.TryGetValue(pressed, out UnityAction down)) down();
            if (action == "down") return;
            if (pointerUp.TryGetValue(pressed, out UnityAction up)) up();
            button.onClick.Invoke();
        }

        void Wait(string seconds)
        {
            if (!float.TryParse(seconds, NumberStyles.Float, CultureInfo.InvariantCulture, out float time) || time < 0)
            {
                Console.WriteLine("usage: wait SECONDS, a number of seconds of game time");
                return;
            }
            for (int frame = (int)Math.Round(time / FrameTime); frame > 0; frame--) Engine.Frame(FrameTime);
        }

        void Touch(string path, string otherPath, string phase)
        {
            string message = phase == "enter" ? "OnTriggerEnter2D" : phase == "stay" ? "OnTriggerStay2D" : phase == "exit" ? "OnTriggerExit2D" : null;
            GameObject one = GameObject.Find(path);
            GameObject other = GameObject.Find(otherPath);
            Collider2D collider = one == null ? null : one.GetComponent<Collider2D>();
            Collider2D otherCollider = other == null ? null : other.GetComponent<Collider2D>();
            if (message == null) Console.WriteLine("usage: touch PATH PATH enter|stay|exit");
            else if (collider == null) Console.WriteLine("no active object with a collider at " + path);
            else if (otherCollider == null) Console.WriteLine("no active object with a collider at " + otherPath);
            else
            {
                one.SendMessage(message, otherCollider);
                other.SendMessage(message, collider);
            }
        }

        void Seen(string path, string answer)
        {
            GameObject seen = GameObject.Find(path);
            Renderer renderer = seen == null ? null : seen.GetComponent<Renderer>();
            if (renderer == null) Console.WriteLine("no active object with a renderer at " + path);
            else if (answer != "yes" && answer != "no") Console.WriteLine("usage: seen PATH yes|no");
            else renderer.isVisible = answer == "yes";
        }

        static GameObject Add(string name, GameObject parent, bool active = true)
        {
            GameObject added = new GameObject(name);
            if (parent != null) added.transform.SetParent(parent.transform, false);
            added.SetActive(active);
            return added;
        }

        static GameObject Add(string name, GameObject parent, float x, float y)
        {
            GameObject added = Add(name, parent);
            added.transform.localPosition = new Vector3(x, y, 0);
            return added;
        }

        static Text AddText(string name, GameObject parent)
        {
            return Add(name, parent).AddComponent<Text>();
        }

        static Button AddButton(string name, GameObject parent, UnityAction onClick)
        {
            Button button = Add(name, parent).AddComponent<Button>();
            if (onClick != null) button.onClick.AddListener(onClick);
            return button;
        }

        static GameObject FlyingText(string name)
        {
            GameObject prefab = Engine.Prefab(name);
            prefab.AddComponent<Text>();
            prefab.AddComponent<txtfly>();
            return prefab;
        }

        /// <summary>
        /// An island screen, off: the build script's objects, found by path when it starts.
        /// </summary>
        static GameObject Island(int number, out Slider exp, out Text expText)
        {
            GameObject land = Add("Canvas_land" + number, null, false);
            exp = Add("exp", land).AddComponent<Slider>();
            expText = AddText("exp_txt", land);
            Add("island_name", land);
            AddButton("Hammer", Add("build", land), null);
            AddButton("mode1_button", Add("gotopinball", land), null);
            for (int planet = 1; planet <= 5; planet++)
            {
                Add("build_1_" + planet, land, planet, 2).AddComponent<Image>();
            }
            GameObject panel = Add("build_1_ui", land);
            AddButton("build_close_button", panel, null);
            for (int planet = 1; planet <= 5; planet++)
            {
                GameObject row = Add("build_0" + planet, panel, 0, -planet);
                AddButton("build_" + planet + "_levelup", row, null);
                for (int level = 1; level <= 5; level++)
                {
                    GameObject slot = Add(planet + "_" + level, row, level, 0);
                    slot.AddComponent<Image>();
                    AddText(planet + "_" + level + "_txt", slot);
                }
            }
            return land;
        }

        void BuildScene()
        {
            pointerDown.Clear();
            pointerUp.Clear();

            // Prefabs: not in the scene, copied by Instantiate.
            GameObject ball = Engine.Prefab("ball");
            ball.tag = "pinball";
            ball.AddComponent<Rigidbody2D>();
            ball.AddComponent<Collider2D>();
            ball.AddComponent<AudioSource>();
            ball.AddComponent<Renderer>();
            ball.AddComponent<pinball>();
            ball.AddComponent<KillCoin>();
            GameObject sparkle = Engine.Prefab("shine");
            sparkle.AddComponent<Renderer>();
            sparkle.AddComponent<shine>();
            GameObject txt = FlyingText("txt");
            GameObject txtBall = FlyingText("txt_ball");
            GameObject duigou = Engine.Prefab("duigou");
            duigou.AddComponent<Image>();
            GameObject effect = Engine.Prefab("build_effect");
            effect.AddComponent<AudioSource>();
            effect.AddComponent<build_effect>();

            GameManager manager = Add("GameManager", null).AddComponent<GameManager>();
            manager.ball = ball;
            manager.build_island_effect = effect;
            GameObject music = Add("Sounds", null);
            music.AddComponent<AudioSource>();
            sounds soundsScript = music.AddComponent<sounds>();
            soundsScript.BGM_main_01 = new AudioClip { name = "BGM_main_01" };
            soundsScript.BGM_island_01 = new AudioClip { name = "BGM_island_01" };

            GameObject canvas = Add("Canvas", null);
            manager.m_BallAmount_Txt = AddText("ball_txt", canvas);
            manager.m_GoldenAmount_Txt = AddText("golden_txt", canvas);
            manager.CoolTime_txt = AddText("cooltime_txt", canvas).gameObject;
            manager.reward_1_txt = AddText("reward_1_txt", canvas);
            manager.reward_2_txt = AddText("reward_2_txt", canvas);
            manager.reward_3_txt = AddText("reward_3_txt", canvas);
            manager.reward_4_txt = AddText("reward_4_txt", canvas);
            manager.reward_5_txt = AddText("reward_5_txt", canvas);
            manager.reward_6_txt = AddText("reward_6_txt", canvas);
            manager.reward_7_txt = AddText("reward_7_txt", canvas);
            manager.AddBall = AddButton("AddBall", canvas, manager.addBall);
            manager.AddGolden = AddButton("AddGolden", canvas, null);
            AddButton("island", canvas, manager.OpenBuildUI);
            soundsScript.m_sound_on_UI = AddButton("sound_on", canvas, soundsScript.Sound_on).gameObject;
            soundsScript.m_sound_off_UI = AddButton("sound_off", canvas, soundsScript.Sound_off).gameObject;
            AddButton("tomode1", canvas, null).gameObject.AddComponent<tomode1>();
            AddButton("creatball", canvas, null).gameObject.AddComponent<creatball>();
            GameObject shootButton = AddButton("shoot", canvas, null).gameObject;
            shoot shooter = shootButton.AddComponent<shoot>();
            pointerDown[shootButton] = shooter.OnBtnPressed;
            pointerUp[shootButton] = shooter.OnBtnReleased;

            shooter.Warning_pinball_over = Add("Warning_pinball_over", canvas, false);
            unity_ads ads = shooter.Warning_pinball_over.AddComponent<unity_ads>();
            ads.pinball_warning_ads = AddButton("ads", shooter.Warning_pinball_over, null);
            ads.pinball_warning_ads.gameObject.SetActive(false);
            AddButton("close", shooter.Warning_pinball_over, shooter.Close_UI);
            manager.Warning_UI = Add("Warning_UI", canvas, false);
            manager.Warning_txt = AddText("Warning_txt", manager.Warning_UI);
            AddButton("close", manager.Warning_UI, manager.CloseWarning);
            manager.island_finish_UI = Add("island_finish_UI", canvas, false);
            manager.island_finish_UI.AddComponent<AudioSource>();
            manager.island_finish_UI.AddComponent<island_finish>();
            AddButton("next", manager.island_finish_UI, manager.NextIsland);
            manager.All_finish = Add("All_finish", canvas, false);
            AddButton("close", manager.All_finish, manager.CloseAllfinish);

            manager.new_island_reward_UI = Add("new_island_reward_UI", canvas, false);
            new_island_box chest = manager.new_island_reward_UI.AddComponent<new_island_box>();
            chest.box_shake = Add("box_shake", manager.new_island_reward_UI);
            chest.box_btn = AddButton("box_btn", chest.box_shake, null);
            chest.box_open = Add("box_open", manager.new_island_reward_UI);
            chest.box_open.AddComponent<AudioSource>();
            chest.gold_reward_txt = AddText("gold_reward_txt", chest.box_open);
            chest.get_reward = AddButton("get_reward", chest.box_open, null);
            chest.ads_button = AddButton("ads_button", chest.box_open, null);
            chest.ads_button.gameObject.SetActive(false);
            for (int reward = 1; reward <= 7; reward++)
            {
                Add("txtfly" + reward, canvas, reward - 4, 3);
            }
            UnityUGUIDisplay display = Add("dragonbones", canvas).AddComponent<UnityUGUIDisplay>();
            display.sharedMesh = new Mesh { name = "dragonbones_mesh" };
            display.texture = new Texture { name = "dragonbones_texture" };

            GameObject canvas2 = Add("Canvas2", null);
            Slider force = Add("Slider", canvas2).AddComponent<Slider>();
            force.maxValue = 30;
            force.minValue = 15;
            for (int box = 1; box <= 6; box++)
            {
                Add("box0" + box, canvas2, box - 3.5f, 4).AddComponent<AudioSource>();
            }
            for (int box = 1; box <= 4; box++)
            {
                Add("flybox0" + box, canvas2, box - 2.5f, 4.5f);
            }
            GameObject boxLight = Add("box_light", canvas2, false);
            boxLight.AddComponent<Image>();
            boxLight.AddComponent<AudioSource>();
            boxlight pulse = boxLight.AddComponent<boxlight>();
            pulse.lottery_mask = Add("lottery_mask", canvas2);
            GameObject blockTime = Add("block_time_txt", canvas2, false);
            blockTime.AddComponent<Text>();
            GameObject blockDialog = Add("block_dialog", canvas2, false);

            GameObject launcher = Add("launcher", null, 2.44f, -3.3f);
            launcher.AddComponent<Collider2D>();
            launcher.tag = "shoot";
            for (int reward = 1; reward <= 7; reward++)
            {
                GameObject target = Add("reward_" + reward, null, reward - 4, 1);
                target.tag = "reward_" + reward;
                target.AddComponent<Collider2D>();
                target.AddComponent<AudioSource>();
                Reward1 payout = target.AddComponent<Reward1>();
                payout.m_shine = sparkle;
                payout.m_txt = txt;
            }
            GameObject gate = Add("lottery", null, 0, 2);
            gate.AddComponent<Collider2D>();
            gate.AddComponent<AudioSource>();
            lottery draw = gate.AddComponent<lottery>();
            draw.ball = ball;
            draw.m_block = Add("block", null, 0, -1);
            draw.m_block_dian = blockDialog;
            draw.m_blockTime_txt = blockTime;
            draw.m_box_light = boxLight;
            draw.m_txt = txt;
            draw.m_txt_ball = txtBall;
            draw.lottery_mask = pulse.lottery_mask;
            GameObject downMover = Add("down", null);
            downMover.AddComponent<AudioSource>();
            down blockMover = downMover.AddComponent<down>();
            blockMover.m_speeda = 1;
            blockMover.m_block = Add("moving_block", null);
            linemove lineMover = Add("line_mover", null).AddComponent<linemove>();
            lineMover.m_speed = 0.3f;
            lineMover.m_min = -1;
            lineMover.m_max = 1;
            lineMover.m_line = Add("line", null);

            build island1 = Island(1, out Slider exp1, out Text expText1).AddComponent<build>();
            island1.duigou = duigou;
            island1.island1_exp = exp1;
            island1.island1_exp_txt = expText1;
            AddButton("destroymemery", island1.gameObject, island1.destroymemery);
            manager.m_island1_ui = island1.gameObject;
            build2s island2 = Island(2, out Slider exp2, out Text expText2).AddComponent<build2s>();
            island2.duigou = duigou;
            island2.island1_exp = exp2;
            island2.island1_exp_txt = expText2;
            AddButton("destroymemery", island2.gameObject, island2.destroymemery);
            manager.m_island2_ui = island2.gameObject;
            build3s island3 = Island(3, out Slider exp3, out Text expText3).AddComponent<build3s>();
            island3.duigou = duigou;
            island3.island1_exp = exp3;
            island3.island1_exp_txt = expText3;
            AddButton("destroymemery", island3.gameObject, island3.destroymemery);
            manager.m_island3_ui = island3.gameObject;
        }
    }
}
