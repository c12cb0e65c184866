/// <summary>
/// Waits for an asynchronous resource load (LoadAsset.Listeners).
/// </summary>
public interface IResourceListener
{
    /// <summary>
    /// 有资源加载完成时调用此方法
    /// </summary>
    void OnLoaded(string assetName, object asset);
}
