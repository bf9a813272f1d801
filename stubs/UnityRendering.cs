// Stand-in for the Unity engine (renderers, materials, animators, sprites, particles), written for this project.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        public Material() { objName = "Material"; }
        public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
        public void SetColor(string name, Color value) => colors[name] = value;
        public Color GetColor(string name) => colors.TryGetValue(name, out var c) ? c : Color.white;
        internal Material Clone()
        {
            var m = new Material { objName = objName };
            foreach (var kv in colors) m.colors[kv.Key] = kv.Value;
            return m;
        }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();
    }
    public class MeshRenderer : Renderer { }
    public class SpriteRenderer : Renderer { public Sprite sprite; }

    public class Animator : Behaviour
    {
        // Stand-in only: the state last asked for with Play.
        public string stateName { get; private set; }
        public void Play(string stateName) { this.stateName = stateName; }
    }

    public class CanvasRenderer : Component { }
    public class ParticleSystem : Component { }
    public class ParticleSystemRenderer : Renderer { }
    public class ParticleSystemForceField : Behaviour { }

    public class Sprite : Object
    {
        // Stand-in only: a sprite is just its name here.
        public Sprite(string name) { objName = name; }
    }
}

namespace UnityEngine.U2D
{
    public class SpriteAtlas : Object
    {
        readonly Sprite[] sprites;
        // Stand-in only: an atlas made from the given sprites.
        public SpriteAtlas(params Sprite[] sprites) { this.sprites = sprites; }
        public Sprite GetSprite(string name)
        {
            foreach (var s in sprites) if (s.name == name) return s;
            return null;
        }
    }
}
