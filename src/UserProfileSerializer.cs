using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class UserProfileSerializer : TypeModel
{
	/// <summary>
	/// Takes no setup.
	/// </summary>
	public UserProfileSerializer()
	{
	}

    /// <summary>
    /// Lists every type the saved profile can contain, nested classes and enums included, so the
    /// binary form can be read and written.
    /// </summary>
    private static readonly System.Type[] knownTypes = new System.Type[] {
        typeof(UserProfile),
        typeof(ConstValues),
        typeof(LocalPlayerStats),
        typeof(ScenesData),
        typeof(ChapterData),
        typeof(LevelData),
        typeof(UnityEngine.KeyCode),
        typeof(UserProfile.GamepadAxis),
        typeof(SSAOQuality),
        typeof(ShadowQuality),
        typeof(GeneralEnums.GameMode)
    };
}
