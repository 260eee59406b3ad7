// Stand-in for the scene reference of CodingJar's MultiScene, which the Lua bridge names; nothing in src/ uses its members.
public struct AmsSceneReference { }
