// Stand-in for the Unity engine (object model: Object, GameObject, components, transforms), written for this project.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        internal string objName = "";

        public string name { get => GetName(); set => SetName(value); }
        internal virtual string GetName() => objName;
        internal virtual void SetName(string v) { objName = v; }

        static bool Dead(Object o) => (object)o == null || o.destroyed;
        public static bool operator ==(Object a, Object b)
        {
            bool da = Dead(a), db = Dead(b);
            return da || db ? da && db : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !Dead(o);
        public override bool Equals(object o) => ReferenceEquals(this, o);
        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        public override string ToString() => $"{name} ({GetType().Name})";

        public static T Instantiate<T>(T original) where T : Object => Engine.Instantiate(original);
        /// <summary>
        /// Only GameObjects and Components are queued; any other Object, such as a material, is
        /// ignored, whereas Unity destroys it too. Nothing is destroyed until FlushDestroys runs.
        /// </summary>
        public static void Destroy(Object obj) { if (obj is GameObject || obj is Component) Engine.QueueDestroy(obj); }
        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) Engine.keep.Add(go.transform.root.gameObject);
        }
    }

    public sealed class GameObject : Object
    {
        internal Transform tf;
        internal readonly List<Component> comps = new List<Component>();
        internal bool isAsset;
        public string tag = "Untagged";
        public int layer;
        public bool activeSelf { get; private set; } = true;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            objName = name;
            Engine.objects.Add(this);
            Engine.Attach(this, new Transform());
        }

        public Transform transform => tf;
        public GameObject gameObject => this;
        internal bool Live => !destroyed && !tf.root.gameObject.isAsset;
        public bool activeInHierarchy => activeSelf && (tf.parent == null || tf.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            if (value) Engine.AwakeTree(tf);
            else Engine.StopCoroutinesIn(tf);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            if (type == typeof(RectTransform)) return Engine.MakeRect(this);
            var c = (Component)Activator.CreateInstance(type, true);
            Engine.Attach(this, c);
            Engine.TryAwake(c);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (var c in comps) if (c is T t && !c.destroyed) return t;
            return default;
        }
        public Component GetComponent(Type type)
        {
            foreach (var c in comps) if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }
        public T[] GetComponents<T>()
        {
            var list = new List<T>();
            foreach (var c in comps) if (c is T t && !c.destroyed) list.Add(t);
            return list.ToArray();
        }
        public T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy) return default;
            var own = GetComponent<T>();
            if (own != null) return own;
            foreach (var ch in tf.children)
            {
                var r = ch.gameObject.GetComponentInChildren<T>();
                if (r != null) return r;
            }
            return default;
        }

        /// <summary>
        /// A message that no component receives does nothing here; Unity's default SendMessage logs
        /// an error when it finds no receiver.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var c in comps.ToArray())
            {
                var m = Engine.FindMethod(c.GetType(), methodName, typeof(object));
                if (m != null && !c.destroyed) Engine.Call(c, m);
            }
        }

        public static GameObject Find(string name)
        {
            foreach (var go in Engine.objects)
                if (go.objName == name && go.Live && go.activeInHierarchy) return go;
            return null;
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        internal long seq;

        public GameObject gameObject => go;
        public Transform transform => go?.tf;
        public string tag { get => go.tag; set => go.tag = value; }
        internal override string GetName() => go != null ? go.name : objName;
        internal override void SetName(string v) { if (go != null) go.name = v; else objName = v; }
        public T GetComponent<T>() => go.GetComponent<T>();
        public Component GetComponent(Type type) => go.GetComponent(type);
        public T[] GetComponents<T>() => go.GetComponents<T>();
        public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        public MonoBehaviour() { }
        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
        public void StopAllCoroutines() => Engine.StopCoroutines(this);
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform parentT;
        internal List<Transform> children = new List<Transform>();
        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        internal virtual void CopyFrom(Transform o) { localPosition = o.localPosition; localRotation = o.localRotation; localScale = o.localScale; }

        public Transform parent { get => parentT; set => SetParent(value, true); }
        public Transform root { get { var t = this; while (t.parentT != null) t = t.parentT; return t; } }
        public int childCount => children.Count;
        public Transform GetChild(int index) => children[index];
        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();

        public void SetParent(Transform p) => SetParent(p, true);
        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 pos = position, scale = lossyScale;
            Quaternion rot = rotation;
            parentT?.children.Remove(this);
            parentT = p;
            p?.children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                localScale = p == null ? scale : Engine.Div(scale, p.lossyScale);
            }
            Engine.AwakeTree(this);
            if (!go.activeInHierarchy) Engine.StopCoroutinesIn(this);
        }

        public Transform Find(string n)
        {
            Transform t = this;
            foreach (var part in n.Split('/'))
            {
                Transform found = null;
                foreach (var c in t.children) if (c.gameObject.name == part) { found = c; break; }
                if (found == null) return null;
                t = found;
            }
            return t;
        }

        public Vector3 position
        {
            get => parentT == null ? localPosition : parentT.TransformPoint(localPosition);
            set => localPosition = parentT == null ? value : parentT.InverseTransformPoint(value);
        }
        public Quaternion rotation
        {
            get => parentT == null ? localRotation : parentT.rotation * localRotation;
            set => localRotation = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value;
        }
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
        public Vector3 lossyScale => parentT == null ? localScale : Vector3.Scale(parentT.lossyScale, localScale);
        public Vector3 forward => rotation * Vector3.forward;

        public Vector3 TransformPoint(Vector3 p)
        {
            var v = localRotation * Vector3.Scale(localScale, p) + localPosition;
            return parentT == null ? v : parentT.TransformPoint(v);
        }
        public Vector3 InverseTransformPoint(Vector3 w)
        {
            var v = parentT == null ? w : parentT.InverseTransformPoint(w);
            return Engine.Div(Quaternion.Inverse(localRotation) * (v - localPosition), localScale);
        }

        public void LookAt(Transform target) => LookAt(target.position);
        public void LookAt(Vector3 worldPosition)
        {
            var d = worldPosition - position;
            if (d != Vector3.zero) rotation = Quaternion.LookRotation(d, Vector3.up);
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta = new Vector2(100, 100);
        /// <summary>
        /// This is plain local position here; Unity measures it from the anchor reference point and
        /// pivot, which this stub does not model.
        /// </summary>
        public Vector2 anchoredPosition { get => localPosition; set => localPosition = new Vector3(value.x, value.y, localPosition.z); }
        public Vector3 anchoredPosition3D { get => localPosition; set => localPosition = value; }
        internal override void CopyFrom(Transform o)
        {
            base.CopyFrom(o);
            if (o is RectTransform r) sizeDelta = r.sizeDelta;
        }
    }

    // The engine's bookkeeping: every object, the lifecycle messages, instantiation and destruction.
    internal static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Component> components = new List<Component>();
        internal static readonly HashSet<GameObject> keep = new HashSet<GameObject>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static int deferDepth;
        static long nextSeq;

        internal static Vector3 Div(Vector3 a, Vector3 b) =>
            new Vector3(b.x == 0 ? 0 : a.x / b.x, b.y == 0 ? 0 : a.y / b.y, b.z == 0 ? 0 : a.z / b.z);

        internal static void Attach(GameObject g, Component c)
        {
            c.go = g;
            c.seq = ++nextSeq;
            if (c is Transform t) g.tf = t;
            g.comps.Add(c);
            components.Add(c);
        }

        internal static RectTransform MakeRect(GameObject g)
        {
            if (g.tf is RectTransform have) return have;
            var old = g.tf;
            var r = new RectTransform { go = g, seq = old.seq, parentT = old.parentT, children = old.children };
            r.CopyFrom(old);
            if (old.parentT != null) old.parentT.children[old.parentT.children.IndexOf(old)] = r;
            foreach (var ch in r.children) ch.parentT = r;
            g.comps[g.comps.IndexOf(old)] = r;
            components[components.IndexOf(old)] = r;
            g.tf = r;
            old.destroyed = true;
            return r;
        }

        // ---- messages ----
        static readonly Dictionary<(Type, string, Type), MethodInfo> methodCache = new Dictionary<(Type, string, Type), MethodInfo>();
        internal static MethodInfo FindMethod(Type type, string name, Type stop)
        {
            if (methodCache.TryGetValue((type, name, stop), out var m)) return m;
            for (var t = type; t != null && t != stop; t = t.BaseType)
            {
                m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (m != null) break;
            }
            methodCache[(type, name, stop)] = m;
            return m;
        }
        static MethodInfo Message(Component c, string name) => FindMethod(c.GetType(), name, typeof(MonoBehaviour));

        internal static void Call(Component c, MethodInfo m)
        {
            try
            {
                var r = m.Invoke(c, null);
                if (r is IEnumerator e && c is MonoBehaviour mb) mb.StartCoroutine(e);
            }
            catch (TargetInvocationException ex) { Console.WriteLine("[exception] " + ex.InnerException); }
        }
        internal static void Send(Component c, string name)
        {
            var m = Message(c, name);
            if (m != null) Call(c, m);
        }

        internal static void TryAwake(Component c)
        {
            // Only Awake is ever sent; OnEnable and OnDisable never are, not on SetActive and not
            // on changes to enabled, unlike Unity.
            if (deferDepth > 0 || !(c is MonoBehaviour mb) || mb.awoken || mb.destroyed || !c.go.Live || !c.go.activeInHierarchy) return;
            mb.awoken = true;
            Send(mb, "Awake");
        }
        internal static void AwakeTree(Transform t)
        {
            if (deferDepth > 0 || !t.go.activeInHierarchy) return;
            foreach (var c in t.go.comps.ToArray()) TryAwake(c);
            foreach (var ch in t.children.ToArray()) AwakeTree(ch);
        }
        internal static void AwakeAll()
        {
            foreach (var c in components.ToArray()) TryAwake(c);
        }

        internal static bool Runs(MonoBehaviour mb) => mb.awoken && !mb.destroyed && mb.enabled && mb.go.Live && mb.go.activeInHierarchy;

        internal static void StartAndUpdate()
        {
            var snap = new List<MonoBehaviour>();
            foreach (var c in components) if (c is MonoBehaviour mb) snap.Add(mb);
            foreach (var mb in snap)
                if (!mb.started && Runs(mb)) { mb.started = true; Send(mb, "Start"); }
            foreach (var mb in snap)
                if (mb.started && Runs(mb)) Send(mb, "Update");
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (owner.go == null || !owner.go.activeInHierarchy)
            {
                Console.WriteLine($"[error] Coroutine couldn't be started because the game object '{owner.name}' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner, routine = routine, frame = Time.frameCount };
            Step(co);
            if (!co.done) coroutines.Add(co);
            return co;
        }
        static void Step(Coroutine co)
        {
            try
            {
                if (!co.routine.MoveNext()) { co.done = true; return; }
            }
            catch (Exception ex) { co.done = true; Console.WriteLine("[exception] " + ex); return; }
            co.wait = co.routine.Current;
            if (co.wait is WaitForSeconds w) co.resumeAt = Time.time + w.seconds;
            else if (co.wait is IEnumerator nested) co.wait = StartCoroutine(co.owner, nested);
        }
        internal static void RunCoroutines()
        {
            foreach (var co in coroutines.ToArray())
            {
                if (co.done) continue;
                var o = co.owner;
                if (o.destroyed || o.go == null || !o.go.activeInHierarchy) { co.done = true; continue; }
                if (co.frame == Time.frameCount) continue;
                bool ready = co.wait switch
                {
                    WaitForSeconds _ => Time.time >= co.resumeAt,
                    WaitUntil u => u.predicate(),
                    Coroutine inner => inner.done,
                    AsyncOperation op => op.isDone,
                    _ => true,
                };
                if (ready) Step(co);
            }
            coroutines.RemoveAll(c => c.done);
        }
        internal static void StopCoroutines(MonoBehaviour owner)
        {
            foreach (var co in coroutines) if (co.owner == (object)owner) co.done = true;
        }
        internal static void StopCoroutinesIn(Transform _)
        {
            foreach (var co in coroutines)
                if (co.owner.go != null && !co.owner.go.activeInHierarchy) co.done = true;
        }

        // ---- destruction ----
        internal static void QueueDestroy(Object o) { if (!pendingDestroy.Contains(o)) pendingDestroy.Add(o); }
        internal static void FlushDestroys()
        {
            while (pendingDestroy.Count > 0)
            {
                var list = pendingDestroy.ToArray();
                pendingDestroy.Clear();
                foreach (var o in list)
                {
                    if (o is GameObject g) DestroyNow(g);
                    else if (o is Component c && !(c is Transform) && !c.destroyed)
                    {
                        if (c is MonoBehaviour mb && mb.awoken) Send(mb, "OnDestroy");
                        c.destroyed = true;
                        c.go.comps.Remove(c);
                    }
                }
            }
            Sweep();
        }
        internal static void DestroyNow(GameObject g)
        {
            if (g.destroyed) return;
            var all = new List<Transform>();
            Collect(g.tf, all);
            foreach (var t in all)
                foreach (var c in t.go.comps.ToArray())
                    if (c is MonoBehaviour mb && mb.awoken && !mb.destroyed) Send(mb, "OnDestroy");
            foreach (var t in all)
            {
                foreach (var c in t.go.comps) c.destroyed = true;
                t.go.destroyed = true;
            }
            g.tf.parentT?.children.Remove(g.tf);
            g.tf.parentT = null;
            keep.Remove(g);
        }
        static void Collect(Transform t, List<Transform> into)
        {
            into.Add(t);
            foreach (var ch in t.children) Collect(ch, into);
        }
        internal static void Sweep()
        {
            objects.RemoveAll(o => o.destroyed);
            components.RemoveAll(c => c.destroyed);
            coroutines.RemoveAll(c => c.done || c.owner.destroyed);
        }

        // ---- instantiation ----
        internal static T Instantiate<T>(T original) where T : Object
        {
            var srcGo = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var pairs = new List<(Component from, Component to)>();
            var clone = CloneTree(srcGo.tf, null, map, pairs);
            clone.name = srcGo.name + "(Clone)";
            foreach (var (from, to) in pairs) CopyFields(from, to, map);
            foreach (var (_, to) in pairs) TryAwake(to);
            return (T)map[original];
        }
        static GameObject CloneTree(Transform src, Transform parent, Dictionary<Object, Object> map, List<(Component, Component)> pairs)
        {
            var s = src.go;
            var g = new GameObject(s.name) { tag = s.tag, layer = s.layer };
            if (!s.activeSelf) g.SetActive(false);
            if (src is RectTransform) MakeRect(g);
            g.tf.CopyFrom(src);
            if (parent != null) { g.tf.parentT = parent; parent.children.Add(g.tf); }
            map[s] = g;
            map[src] = g.tf;
            foreach (var c in s.comps)
            {
                if (c is Transform) continue;
                var n = (Component)Activator.CreateInstance(c.GetType(), true);
                Attach(g, n);
                map[c] = n;
                pairs.Add((c, n));
            }
            foreach (var ch in src.children) CloneTree(ch, g.tf, map, pairs);
            return g;
        }
        /// <summary>
        /// Every instance field is copied, private and non-serialized ones included, and only
        /// delegates are skipped; Unity copies just the serialized fields and leaves the rest as
        /// the new instance's own initializers set them.
        /// </summary>
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
            for (var t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
        }
        static object Remap(object v, Dictionary<Object, Object> map)
        {
            switch (v)
            {
                case null: return null;
                // Each clone gets its own copy of a Material here; Unity's Instantiate keeps the
                // reference to the same material.
                case Material m: return m.Clone();
                case Object o: return map.TryGetValue(o, out var c) ? c : o;
                // The clone gets a new event with no listeners; Unity copies the persistent
                // listeners set up in the Inspector.
                case Events.UnityEventBase e: return Activator.CreateInstance(e.GetType(), true);
                case Array a:
                    var na = (Array)a.Clone();
                    if (a.Rank == 1 && !a.GetType().GetElementType().IsValueType)
                        for (int i = 0; i < a.Length; i++) na.SetValue(Remap(a.GetValue(i), map), i);
                    return na;
                case IList l when v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>):
                    var nl = (IList)Activator.CreateInstance(v.GetType());
                    foreach (var x in l) nl.Add(Remap(x, map));
                    return nl;
                // Other references, such as a Dictionary or a plain class object, end up shared
                // between the original and the clone; Unity deep-copies serializable classes and
                // does not copy the rest.
                default: return v;
            }
        }
    }
}
