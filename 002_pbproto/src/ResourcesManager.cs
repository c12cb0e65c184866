/// <summary>
/// Resource manager of the fight scene. Callers only ever release through it: no code requests an
/// asset from it (the IResourceListener side, Soldier.OnLoaded and FightView.OnLoaded, is never
/// reached), and AssetManager caches nothing, so nothing is held here.
/// </summary>
public class ResourcesManager : Singleton<ResourcesManager>
{
    /// <summary>
    /// Called before a fight connection starts or ends, with the UI and pool resets.
    /// </summary>
    public void ReleaseAll()
    {
    }
}
