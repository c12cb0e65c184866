/*
 * Tracks one asynchronous Resources load. LoadAsync starts the request, and IsDone and GetAsset
 * report false and null until it exists. AddListener keeps a lazily created list with no
 * duplicates.
 */
using System.Collections.Generic;
using UnityEngine;

public class LoadAsset
{

  public ResourceRequest Request;
  public string AssetName;
  public System.Type AssetType;
  public List<IResourceListener> Listeners;

  public bool IsDone
  {
    get { return Request != null && Request.isDone; }
  }

  public object GetAsset
  {
    get {

      if (Request == null)
        return null;

      return Request.asset;
    }
  }

  public void LoadAsync()
  {
    Request = Resources.LoadAsync(AssetName, AssetType);
  }

  public void AddListener(IResourceListener listener)
  {
    if (Listeners == null)
    {
      Listeners = new List<IResourceListener>();
    }
    if (Listeners.Contains(listener))
    {
      return;
    }
    Listeners.Add(listener);
  }
}
