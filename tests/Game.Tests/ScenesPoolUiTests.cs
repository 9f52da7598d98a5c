/*
 * Checks scene loading, object pooling, the pooled effect, UIUtil and ReflectionTool as Lua
 * scripts use them. The tests cover scene loads and their callbacks, GameObjectPool's free counts,
 * recycling and release, the Effect's timed self-recycle and halo particles, UIUtil's instant and
 * tweened colours, and member access by name. Several tests first run frames until Main.lua has
 * made Main the active scene, because its load callback fills the pool. The pool's private state
 * is read through ReflectionTool from Lua. ReflectionToolSample gives the reflection test known
 * public and private members.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class ScenesPoolUiTests {
    // Starts the game and runs frames until Main.lua's first scene is in.
    static void StartInMainScene() {
        GameFixture.Start();
        // The load is asynchronous, so Start alone leaves another scene active, as the next test
        // checks. This waits at most two seconds of frames.
        Assert.True(PlayerLoop.Run(2f, () => SceneManager.GetActiveScene().name == "Main"));
    }

    static double FreeEffects() {
        // m_freeObjectCount is private, so it is read by reflection. get_Item is its indexer and
        // gives the free count for Effect.
        return (double)GameFixture.Lua1(@"
            local free = ReflectionTool.GetInstanceFieldValue(GameObjectPool.Instance, 'm_freeObjectCount')
            return ReflectionTool.CallInstanceFunction(free, 'get_Item', {'Effect'})");
    }

    [Fact]
    public void StartLoadsMainSceneThenFillsThePoolAndTheEffectRecyclesItself() {
        GameFixture.Start();
        Assert.NotEqual("Main", SceneManager.GetActiveScene().name);
        StartInMainScene();
        PlayerLoop.RunFrame();
        // Main.lua's callback made 3 effects and took one out with a 1 s lifetime, once.
        Assert.Equal(2.0, FreeEffects());
        PrefabInfo effect = UnityEngine.Object.FindObjectOfType<PrefabInfo>();
        Assert.Equal("Effect", effect.m_name);
        Assert.Equal("Effect(Clone)", effect.gameObject.name);
        Assert.True(effect.gameObject.activeSelf);
        // 1.3 s is past the 1 s lifetime. The effect is deactivated but not destroyed, and the
        // free count goes back to 3.
        PlayerLoop.Run(1.3f);
        Assert.False(effect.gameObject.activeSelf);
        Assert.True(effect != null);
        Assert.Equal(3.0, FreeEffects());
    }

    [Fact]
    public void OfTwoAsyncLoadsOnlyTheSecondCallbackRunsAfterItsScene() {
        GameFixture.Start();
        GameFixture.Lua(@"
            calls = {}
            local S = ScenesManager.Instance
            local function scene()
                local s = ReflectionTool.CallStaticFunction('UnityEngine.SceneManagement.SceneManager', 'GetActiveScene', {})
                return ReflectionTool.GetInstancePropertyValue(s, 'name')
            end
            S:LoadSceneAsync('First', function() calls[#calls + 1] = 'First' end)
            S:LoadSceneAsync('Second', function() calls[#calls + 1] = 'Second in ' .. scene() end)");
        // Waits for a first callback, then runs five more frames to show that no second one
        // arrives.
        PlayerLoop.Run(2f, () => (double)GameFixture.Lua1("return #calls") > 0);
        for (int i = 0; i < 5; i++) PlayerLoop.RunFrame();
        // Only the second load's callback runs, and by then Second is the active scene.
        Assert.Equal(new object[] { 1.0, "Second in Second" }, GameFixture.Lua("return #calls, calls[1]"));
        // Main.lua's own load was stopped by the first one, so its callback took out no effect.
        Assert.Null(UnityEngine.Object.FindObjectOfType<PrefabInfo>());

        // LoadScene is synchronous, so the scene is active as soon as the call returns.
        GameFixture.Lua("ScenesManager.Instance:LoadScene('Sync')");
        Assert.Equal("Sync", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void PoolGivesBackRecycledObjectsAndDestroysPastItsSizeAndOnRelease() {
        GameFixture.Start();
        // Init gives Effect a pool size of 1, and New still makes objects when none is free.
        // Recycling a twice leaves it free once, so b and c find the pool full. Init with an
        // unknown prefab raises an error, which pcall turns into false.
        object[] r = GameFixture.Lua(@"
            local pool = GameObjectPool.Instance
            pool:Init('Effect', 1)
            local a, b, c = pool:New('Effect'), pool:New('Effect'), pool:New('Effect')
            pool:Recycle('Effect', a)
            pool:Recycle('Effect', a)
            pool:Recycle('Effect', b)
            pool:Recycle('Effect', c)
            local again = pool:New('Effect')
            return a, b, c, again, pcall(pool.Init, pool, 'NoSuchPrefab')");
        GameObject a = (GameObject)r[0], b = (GameObject)r[1], c = (GameObject)r[2], again = (GameObject)r[3];
        // With one object free the pool is full, so b and c are destroyed.
        Assert.True(b == null && c == null);
        Assert.Same(a, again);
        // New reactivates the recycled object it returns.
        Assert.True(a.activeSelf);
        Assert.Equal(false, r[4]);

        // Recycling deactivates the object. Releasing Effect then destroys its free objects, and
        // New for that name raises an error.
        GameObjectPool.Instance.Recycle("Effect", a);
        Assert.False(a.activeSelf);
        r = GameFixture.Lua(@"
            local pool = GameObjectPool.Instance
            pool:Release('Effect')
            local ok = pcall(pool.New, pool, 'Effect')
            return ok");
        // a was free in the pool at Release, so it is destroyed.
        Assert.True(a == null);
        Assert.Equal(false, r[0]);
    }

    [Fact]
    public void RecycledByHandEffectDoesNotRecycleAgainWhenReissuedWithoutLifetime() {
        StartInMainScene();
        // go is recycled by hand before its 0.1 s lifetime ends, then handed out again with no
        // lifetime. Its old timer must not take it back, so it is still active after 0.4 s.
        object[] r = GameFixture.Lua(@"
            local pool = GameObjectPool.Instance
            pool:Release('Effect')
            pool:Init('Effect', 1)
            local go = pool:New('Effect', 0.1)
            pool:Recycle('Effect', go)
            return go, pool:New('Effect')");
        GameObject go = (GameObject)r[0];
        Assert.Same(go, r[1]);
        PlayerLoop.Run(0.4f);
        Assert.True(go != null && go.activeSelf);
    }

    [Fact]
    public void HaloParticlesStayOnTheRingAndMoveEachFrame() {
        StartInMainScene();
        // A fixed seed makes the starting particles repeatable.
        UnityEngine.Random.InitState(7);
        // The pooled effects come from the prefab file: each has a halo and particles of its own.
        ParticleSystem ps = GameObjectPool.Instance.New("Effect").GetComponent<ParticleSystem>();
        ParticleSystem other = GameObjectPool.Instance.New("Effect").GetComponent<ParticleSystem>();
        Assert.NotNull(ps.GetComponent<ParticleHalo>());
        int count = ps.main.maxParticles;
        ParticleSystem.Particle[] last = null;
        for (int frame = 0; frame < 5; frame++) {
            PlayerLoop.RunFrame();
            ParticleSystem.Particle[] now = new ParticleSystem.Particle[count], beside = new ParticleSystem.Particle[count];
            Assert.Equal(count, ps.GetParticles(now));
            other.GetParticles(beside);
            // At the same frame the two effects' particles differ, so each halo drives its own
            // system.
            Assert.NotEqual(beside[0].position.x, now[0].position.x);
            for (int i = 0; i < now.Length; i++) {
                Vector3 p = now[i].position;
                double r = Math.Sqrt(p.x * p.x + p.y * p.y);
                // Every particle stays in the XY plane on a ring of radius 0.4 to 0.6, with a
                // small float tolerance.
                Assert.InRange(r, 0.4 - 1e-5, 0.6 + 1e-5);
                Assert.Equal(0f, p.z);
                // Every particle must move in x or y each frame.
                if (last != null) Assert.False(p.x == last[i].position.x && p.y == last[i].position.y, "particle " + i + " did not move");
            }
            last = now;
        }
        // Taken back by the pool, the effect's halo stops.
        GameObjectPool.Instance.Recycle("Effect", ps.gameObject);
        PlayerLoop.RunFrame();
        ParticleSystem.Particle[] after = new ParticleSystem.Particle[count];
        ps.GetParticles(after);
        // After a frame back in the pool, the first particle has not moved.
        Assert.Equal(last[0].position, after[0].position);
    }

    [Fact]
    public void UIUtilSetsAlphaAndColourAtOnceAndOverTimeAndFindsChildren() {
        StartInMainScene();
        // Icon sits under Title, which sits under Panel, so a path from Panel reaches Icon only
        // through Title.
        Graphic panel = new GameObject("Panel").AddComponent<Graphic>();
        Text title = new GameObject("Title").AddComponent<Text>();
        Graphic icon = new GameObject("Icon").AddComponent<Graphic>();
        title.transform.SetParent(panel.transform);
        icon.transform.SetParent(title.transform);
        // keep lists transforms that SetColor and DoColor skip. Title is kept, but its child Icon
        // still changes.
        List<Transform> keep = new List<Transform> { title.transform };
        LuaFunction ui = (LuaFunction)GameFixture.Lua1(@"
            return function(step, panel, keep)
                if step == 1 then
                    UIUtil.SetAlpha(panel, 0.5)
                    return UIUtil.GetTrans(panel, 'Title/Icon'), UIUtil.GetTrans(panel, 'Icon')
                elseif step == 2 then
                    UIUtil.SetColor(panel, {r = 1, g = 0, b = 0, a = 1}, keep)
                    UIUtil.DoAlpha(panel, 0, 0.5)
                else
                    UIUtil.DoColor(panel, {r = 0, g = 0, b = 1, a = 1}, 0.2, keep)
                    UIUtil.SetActive(panel, false)
                end
            end");

        // SetAlpha reaches all three graphics. GetTrans follows a path from the given transform,
        // so 'Icon' on its own is not found.
        object[] found = ui.Call(1, panel.transform, keep);
        Assert.Same(icon.transform, found[0]);
        Assert.Null(found[1]);
        Assert.All(new Graphic[] { panel, title, icon }, g => Assert.Equal(new Color(1, 1, 1, 0.5f), g.color));

        ui.Call(2, panel.transform, keep);
        // SetColor paints Panel red but leaves the kept Title at half alpha.
        Assert.Equal(new Color(1, 0, 0, 1), panel.color);
        Assert.Equal(new Color(1, 1, 1, 0.5f), title.color);
        PlayerLoop.Run(0.15f);
        // At 0.15 s of the 0.5 s DoAlpha, Title is fading from 0.5, and Icon from the colour
        // SetColor gave it, so Icon's range reaches higher.
        Assert.InRange(title.color.a, 0.01f, 0.45f);
        Assert.InRange(icon.color.a, 0.02f, 0.9f);
        PlayerLoop.Run(0.6f);
        // DoAlpha changes all three graphics, including the kept Title.
        Assert.All(new Graphic[] { panel, title, icon }, g => Assert.Equal(0f, g.color.a));

        ui.Call(3, panel.transform, keep);
        // SetActive hides only Panel. Icon's own active flag stays true, and the DoColor tween
        // still reaches it.
        Assert.False(panel.gameObject.activeSelf);
        Assert.True(icon.gameObject.activeSelf);
        PlayerLoop.Run(0.4f);
        Assert.Equal(new Color(0, 0, 1, 1), icon.color);
        // Title is kept, so it stays the faded white from step 2.
        Assert.Equal(new Color(1, 1, 1, 0), title.color);
    }

    [Fact]
    public void ReflectionToolReachesMembersByNameFromLua() {
        GameFixture.Start();
        // Types are given either as a name or as a typeof value, and numbers come back as doubles.
        // The private field label, the private static Twice and events are all reached by name.
        // Append returns "none!" because label starts as "none".
        object[] r = GameFixture.Lua(@"
            local R = ReflectionTool
            local T = typeof('ReflectionToolSample')
            local o = R.CreateInstance('ReflectionToolSample', {3})
            local sum = R.CallInstanceFunction(o, 'Add', {4})
            local text = R.CallInstanceFunction(o, 'Append', {'!'})
            R.SetInstanceFieldValue(o, 'count', 10)
            R.SetInstancePropertyValue(o, 'Label', 'x')
            R.SetStaticFieldValue(T, 'created', 5)
            R.SetStaticPropertyValue('ReflectionToolSample', 'Mode', 'b')
            return sum, text, R.GetInstanceFieldValue(o, 'count'), R.GetInstancePropertyValue(o, 'Label'),
                R.GetInstanceFieldValue(o, 'label'), R.GetStaticFieldValue('ReflectionToolSample', 'created'),
                R.GetStaticPropertyValue(T, 'Mode'), R.CallStaticFunction(T, 'Twice', {21}),
                tostring(R.GetInstanceEventInfo(T, 'Changed')), tostring(R.GetStaticEventInfo(T, 'Cleared')),
                tostring(R.GetEventInfo(T, 'Cleared')), tostring(R.GetMethodInfo(T, 'Add'))");
        Assert.Equal(new object[] { 7.0, "none!", 10.0, "x", "x", 5.0, "b", 42.0, "System.Action Changed",
            "System.Action Cleared", "System.Action Cleared", "Int32 Add(Int32)" }, r);

        // Each failure raises a Lua error that pcall catches: an unknown field or property, bad
        // argument types, an instance method called as static, an unknown type, and an instance
        // event asked for as static.
        r = GameFixture.Lua(@"
            local R, T = ReflectionTool, typeof('ReflectionToolSample')
            local o = R.CreateInstance('ReflectionToolSample', {1})
            local results = {}
            for _, f in ipairs({
                function() return R.GetInstanceFieldValue(o, 'nope') end,
                function() return R.SetInstancePropertyValue(o, 'Nope', 1) end,
                function() return R.CallInstanceFunction(o, 'Add', {'a', 'b'}) end,
                function() return R.CallStaticFunction(T, 'Add', {1}) end,
                function() return R.CreateInstance('NoSuchType', {}) end,
                function() return R.GetStaticEventInfo(T, 'Changed') end,
            }) do
                local ok, err = pcall(f)
                results[#results + 1] = tostring(ok) .. ':' .. tostring(err)
            end
            return table.unpack(results)");
        Assert.All(r, e => Assert.StartsWith("false:", (string)e));
        // The error messages name what was not found.
        Assert.Contains("nope", (string)r[0]);
        Assert.Contains("NoSuchType", (string)r[4]);
    }
}

#pragma warning disable CS0067 // the events are only looked up
/// <summary>
/// Gives the reflection test a known set of public and private, instance and static fields,
/// properties, methods and events.
/// </summary>
public class ReflectionToolSample {
    public static int created;
    public int count;
    string label = "none";

    public ReflectionToolSample(int count) {
        this.count = count;
        // created is static and counts every construction, so its value depends on earlier tests.
        // The Lua sets it to 5 before reading it.
        created++;
    }

    public string Label { get { return label; } set { label = value; } }
    public static string Mode { get; set; }
    public event Action Changed;
    public static event Action Cleared;

    /// <summary>
    /// Adds to count and returns the new total: 3 + 4 = 7.
    /// </summary>
    public int Add(int n) { return count += n; }
    public string Append(string s) { return label += s; }
    /// <summary>
    /// Private and static, so it is reached only through reflection.
    /// </summary>
    static int Twice(int n) { return 2 * n; }
}
