/*
 * Maps each saved-profile type to an integer model key and routes protobuf reading and writing
 * through per-type Write and Read overloads. GetKeyImpl turns a type into its position in
 * knownTypes, and Serialize and Deserialize switch on that same key, so all three must follow the
 * array's order. On the read side, enum keys go through small object wrappers that supply the
 * enum's default when no value is passed in.
 */
using UnityEngine;

using System;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class UserProfileSerializer : ProtoBuf.Meta.TypeModel {
    
    #pragma warning disable 1591, 0612, 3021
    /// <summary>
    /// Lists every type the saved profile can contain, nested classes and enums included, so the
    /// binary form can be read and written.
    /// A type's index in this array is its model key, so Serialize and Deserialize must use the
    /// same order; reordering or inserting entries shifts every key after it.
    /// </summary>
    private static readonly Type[] knownTypes = new Type[] {
        
        typeof(UserProfile),
        typeof(ConstValues),
        typeof(LocalPlayerStats),
        typeof(ScenesData),
        typeof(ChapterData),
        typeof(LevelData),
        typeof(KeyCode),
        typeof(UserProfile.GamepadAxis),
        typeof(SSAOQuality),
        typeof(ShadowQuality),
        typeof(GeneralEnums.GameMode)
    };
    
        /// <summary>
        /// Decodes a GameMode stored as a 32-bit integer; the value argument is never read, so the
        /// result depends only on the stream, e.g. raw 2 yields Multiplayer.
        /// </summary>
        private static GeneralEnums.GameMode Read(GeneralEnums.GameMode value, ProtoReader source) {
            GeneralEnums.GameMode result = default(GeneralEnums.GameMode);
            int raw = source.ReadInt32();
            switch (raw) {
                case 0: return GeneralEnums.GameMode.Story;
                case 1: return GeneralEnums.GameMode.Challenge;
                case 2: return GeneralEnums.GameMode.Multiplayer;
                case 3: return GeneralEnums.GameMode.Tutorial;
            }
            // Any number outside 0 to 3, such as 7, is reported to the reader as an invalid
            // GameMode; the return below keeps every code path returning a value.
            source.ThrowEnumException(typeof(GeneralEnums.GameMode), raw);
            return result;
        }
    
    
        /// <summary>
        /// Gives the type's position in knownTypes, e.g. LevelData yields 5; a type missing from
        /// the list yields -1, which matches no case in Serialize or Deserialize.
        /// </summary>
        protected override int GetKeyImpl(Type type) {
            return System.Array.IndexOf(knownTypes, type);
        }
        
        /// <summary>
        /// Casts value to the type that owns this key before writing; a key outside 0 to 10 falls
        /// through the switch and writes nothing.
        /// </summary>
        protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest) {
            switch(key) {
                case 0: Write((UserProfile)value, dest); break;
                case 1: Write((ConstValues)value, dest); break;
                case 2: Write((LocalPlayerStats)value, dest); break;
                case 3: Write((ScenesData)value, dest); break;
                case 4: Write((ChapterData)value, dest); break;
                case 5: Write((LevelData)value, dest); break;
                case 6: Write((KeyCode)value, dest); break;
                case 7: Write((UserProfile.GamepadAxis)value, dest); break;
                case 8: Write((SSAOQuality)value, dest); break;
                case 9: Write((ShadowQuality)value, dest); break;
                case 10: Write((GeneralEnums.GameMode)value, dest); break;
            }
        }
    #pragma warning restore 1591, 0612, 3021
    
    
    #pragma warning disable 1591, 0612, 3021
        /// <summary>
        /// Passes value on so existing instances can be filled in place; an unknown key returns
        /// null.
        /// </summary>
        protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source) {
            switch(key) {
                case 0: return Read((UserProfile)value, source);
                case 1: return Read((ConstValues)value, source);
                case 2: return Read((LocalPlayerStats)value, source);
                case 3: return Read((ScenesData)value, source);
                case 4: return Read((ChapterData)value, source);
                case 5: return Read((LevelData)value, source);
                case 6: return UnityEngine_KeyCode(value, source);
                case 7: return Read((UserProfile.GamepadAxis)value, source);
                case 8: return WorldEnhancementsOptimization_SSAOQuality(value, source);
                case 9: return WorldEnhancementsOptimization_ShadowQuality(value, source);
                case 10: return GeneralEnums_GameMode(value, source);
                default: return null;
            }
        }
        /// <summary>
        /// Unboxing a null object to an enum would throw, so null is swapped for the enum's default
        /// before the typed Read overload is called.
        /// </summary>
        internal static object UnityEngine_KeyCode(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(UnityEngine.KeyCode), source) : Read((UnityEngine.KeyCode)value, source); }
        internal static object WorldEnhancementsOptimization_SSAOQuality(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(SSAOQuality), source) : Read((SSAOQuality)value, source); }
        internal static object WorldEnhancementsOptimization_ShadowQuality(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(ShadowQuality), source) : Read((ShadowQuality)value, source); }
        /// <summary>
        /// Follows the same null handling, but the GameMode reader ignores its input, so the stream
        /// alone decides the result.
        /// </summary>
        internal static object GeneralEnums_GameMode(object value, ProtoBuf.ProtoReader source) { return value == null ? Read(default(GeneralEnums.GameMode), source) : Read((GeneralEnums.GameMode)value, source); }
    #pragma warning restore 1591, 0612, 3021
}
