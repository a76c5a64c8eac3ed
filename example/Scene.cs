// The scene that Unity would load: the project's objects, joined and set as the editor sets them,
// woken through SendMessage as the engine wakes them. The start and the tests build it.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Challenges;
using Gameplay.Player;
using Lean.Localization;
using Purchases;
using Skins;
using Stats;
using UI;
using UI.Challenges;
using UI.Skins;
using UnityEngine;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// Send walks objects in the order Create made them, so the Managers object gets each message
    /// before the menus do.
    /// </summary>
    public class Scene
    {
        /// <summary>
        /// This order fixes the SkinsTabs indexes: 0 Player, 1 Ground, 2 Setting.
        /// </summary>
        public static readonly SkinType[] SkinTypes = { SkinType.Player, SkinType.Ground, SkinType.Setting };
        private static readonly ChallengeType[] ChallengeTypes = { ChallengeType.Easy, ChallengeType.Medium, ChallengeType.Hard };

        /// <summary>
        /// Send and Frame walk only this list; children made by Child are not in it, and objects
        /// opened later stay in it.
        /// </summary>
        private readonly List<GameObject> _objects = new List<GameObject>();

        public readonly SkinsTab[] SkinsTabs;
        public readonly Slider SkinProgress;
        public readonly SkinUnlockNotification SkinUnlockNotification;
        public readonly Transform PlayerPhysics;
        public readonly PlayerRenderer PlayerRenderer;
        public readonly RemoveAdsPurchase RemoveAdsPurchase;
        public readonly RestorePurchases RestorePurchases;
        public readonly WaitPopUp WaitPopUp;
        /// <summary>
        /// Not readonly: each OpenChallengesMenu builds and stores a new tab and badge.
        /// </summary>
        public ChallengesTab ChallengesTab;
        public ChallengesBadge ChallengesBadge;

        public Scene()
        {
            // Only these phrases get translations; others named in the skin assets, such as
            // Unlock/Days, find none in GetTranslationText.
            LeanLocalization.CurrentTranslations["Unlock/Score"] = "Score {0} points in all";
            LeanLocalization.CurrentTranslations["Unlock/Challenges"] = "Complete {0} challenges";
            for (int id = 1; id <= 12; id++)
            {
                LeanLocalization.CurrentTranslations["Challenge/" + id] = $"Pass {id} rings";
            }

            // The challenges manager comes first: it must see a completion before the skins do.
            GameObject managers = Create("Managers");
            // Ids 1 to 12 get their type from (id - 1) / 4 as an index into ChallengeTypes: 1-4
            // Easy, 5-8 Medium, 9-12 Hard; id 5 gives 4 / 4 = 1, Medium.
            Set(managers.AddComponent<ChallengesManager>(), "_challenges",
                Enumerable.Range(1, 12).Select(id => Set(new ChallengeAssets { Id = id, Type = ChallengeTypes[(id - 1) / 4] },
                    "_localizedInstructionsPhrase", "Challenge/" + id)).ToArray());
            managers.AddComponent<StatsManager>();
            SkinsManager skinsManager = managers.AddComponent<SkinsManager>();
            // Each skin that SkinsManager builds needs an entry here under its type and id, since
            // GetSkinAssets looks it up with First.
            Set(skinsManager, "_playerSkinAssets", new[] { Skin(SkinId.Default, null, null), Skin(SkinId.Wink, "Unlock/Challenges", "10") });
            Set(skinsManager, "_groundSkinAssets", new[]
            {
                Skin(SkinId.Beach, "Unlock/Score", "10000"), Skin(SkinId.Candy, "Unlock/Days", "3"),
                Skin(SkinId.Country, "Unlock/Games", "100"), Skin(SkinId.Lava, "Unlock/JumpsInOneGame", "20"),
                Skin(SkinId.Snow, "Unlock/HighJumps", "300"), Skin(SkinId.Space, "Unlock/HighJumpsInOneGame", "5"),
                Skin(SkinId.Tron, "Unlock/PerfectsInOneGame", "20")
            });
            Set(skinsManager, "_settingSkinAssets", new[] { Skin(SkinId.Default, null, null) });

            // Names read like Ground skins tab; the loop then sets each tab's SkinType from the
            // same array order.
            SkinsTabs = SkinTypes.Select(type => CreateTab<SkinsTab>(type + " skins tab")).ToArray();
            for (int i = 0; i < SkinTypes.Length; i++)
            {
                SkinsTabs[i].SkinType = SkinTypes[i];
            }
            // TabGroup's Awake hands itself to these tabs, and that happens in the Send below
            // along with the rest.
            Set(Create("Skins tabs").AddComponent<TabGroup>(), "_tabs", SkinsTabs.Cast<Tab>().ToArray());

            SkinProgressButton progressButton = Create("Skin progress button").AddComponent<SkinProgressButton>();
            Set(progressButton, "_skinTypes", SkinTypes);
            // The slider hangs under the button as a child, so it is not in _objects.
            SkinProgress = Child(progressButton.transform, "Slider").AddComponent<Slider>();

            SkinUnlockNotification = Create("Skin unlock notification").AddComponent<SkinUnlockNotification>();
            // The icon Image sits on the notification's own object, where Program reads its
            // sprite.
            Set(SkinUnlockNotification, "_icon", SkinUnlockNotification.gameObject.AddComponent<Image>());

            // A 3-second delay; Program runs four one-second frames to pass it.
            Set(Create("Staying still").AddComponent<StayingStillAchievementMonitor>(), "_delayInSeconds", 3);

            PlayerPhysics = Create("Player physics").transform;
            PlayerRenderer = Create("Player renderer").AddComponent<PlayerRenderer>();
            Set(PlayerRenderer, "_playerPhysics", PlayerPhysics);

            Create("Purchases").AddComponent<PurchaseDelegate>();
            RemoveAdsPurchase = Create("Remove ads button").AddComponent<RemoveAdsPurchase>();
            RestorePurchases = Create("Restore button").AddComponent<RestorePurchases>();
            WaitPopUp = Create("Wait pop-up").AddComponent<WaitPopUp>();

            // All objects get Awake before any gets Start, so every Instance set in Awake exists
            // when a Start reads it.
            Send("Awake");
            Send("Start");
            // The menu is opened last and woken on its own, after the managers it reads are awake.
            OpenChallengesMenu();
        }

        /// <summary>
        /// The challenges menu is loaded anew each time it opens, so its texts are read again.
        /// </summary>
        public void OpenChallengesMenu()
        {
            // Each call adds new objects to _objects without removing the old ones, which keep
            // getting Update and later OnDestroy.
            ChallengesTab = CreateTab<ChallengesTab>("Easy challenges tab");
            ChallengesBadge = Create("Challenges badge").AddComponent<ChallengesBadge>();
            Set(ChallengesBadge, "_challengesTypes", ChallengeTypes);
            Wake(ChallengesTab.gameObject);
            Wake(ChallengesBadge.gameObject);
        }

        public SkinBadge OpenSkinBadge(params SkinType[] skinTypes)
        {
            SkinBadge badge = Create("Skin badge").AddComponent<SkinBadge>();
            // Only the given types are set on the badge; Program passes Ground alone.
            Set(badge, "_skinTypes", skinTypes);
            Wake(badge.gameObject);
            return badge;
        }

        public Text OpenChallengeRules()
        {
            GameObject rules = Create("Challenge rules");
            Text text = rules.AddComponent<Text>();
            // Both components are added before Wake, so the Text is in place when ChallengeRules
            // gets Awake and Start.
            rules.AddComponent<ChallengeRules>();
            Wake(rules);
            return text;
        }

        public void Frame(float seconds)
        {
            // Time moves first, so each Update reads the new time; only objects active at the
            // frame's start get it, from a copy taken before any Update runs.
            Time.time += seconds;
            foreach (GameObject gameObject in _objects.Where(o => o.activeSelf).ToArray())
            {
                gameObject.SendMessage("Update");
            }
        }

        public void Send(string message)
        {
            // Walks a copy of the list, so objects created while a message runs are skipped;
            // inactive objects get the message too.
            foreach (GameObject gameObject in _objects.ToArray())
            {
                gameObject.SendMessage(message);
            }
        }

        private GameObject Create(string name)
        {
            GameObject gameObject = new GameObject(name);
            _objects.Add(gameObject);
            return gameObject;
        }

        private static GameObject Child(Transform parent, string name)
        {
            GameObject child = new GameObject(name);
            child.transform.parent = parent;
            return child;
        }

        private static void Wake(GameObject gameObject)
        {
            // Awake then Start, for objects opened after the scene's first wake.
            gameObject.SendMessage("Awake");
            gameObject.SendMessage("Start");
        }

        private T CreateTab<T>(string name) where T : Tab, new()
        {
            T tab = Create(name).AddComponent<T>();
            // The Button goes on a child and the progress Text on the tab itself; Program finds
            // them with GetComponentInChildren and GetComponent.
            Child(tab.transform, "Button").AddComponent<Button>();
            Set(tab, "_progressText", tab.gameObject.AddComponent<Text>());
            return tab;
        }

        private static SkinAssets Skin(SkinId id, string phrase, string parameter)
        {
            // Sprite names read like Wink sprite; a null phrase and parameter are stored as given.
            SkinAssets assets = new SkinAssets { Id = id, SkinSelectorSprite = new Sprite { name = id + " sprite" } };
            Set(assets, "_localizedUnlockingPhrase", phrase);
            return Set(assets, "_localizedUnlockingParameterValue", parameter);
        }

        /// <summary>
        /// Sets a serialized field, as the editor does.
        /// </summary>
        private static T Set<T>(T target, string field, object value)
        {
            // The field is looked up by name among the instance fields of the target's runtime
            // type, so renaming a field means renaming the string here.
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
            return target;
        }
    }
}
