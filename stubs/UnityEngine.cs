// A plain stand-in for the Unity engine, a host that is not rebuilt: only what src/ and example/ use.
using System.Collections.Generic;

namespace UnityEngine {

  public class MonoBehaviour {
  }

  public class Component {

    public GameObject gameObject = new GameObject();

  }

  public class GameObject {

    public string tag;
    public bool activeSelf = true;

    public void SetActive( bool value ) {

      activeSelf = value;

    }

    public bool CompareTag( string value ) {

      return tag == value;

    }

  }

  public class Collider : Component {
  }

  public class WheelCollider : Collider {

    public float steerAngle;
    public float motorTorque;
    public float brakeTorque;

  }

  public class Rigidbody {

    public float mass;

  }

  public class Screen {
  }

  public enum KeyCode { Space, Escape }

  public static class Input {

    public static Dictionary<string, float> held = new Dictionary<string, float>();

    public static bool GetKey( KeyCode key ) {

      return held.ContainsKey( key.ToString() );

    }

    public static float GetAxis( string name ) {

      return held.GetValueOrDefault( name );

    }

  }

  public static class Application {

    /// <summary>
    /// Unity's Application.quitting is an event; here it is a flag that Quit sets and the example's
    /// loop polls.
    /// </summary>
    public static bool quitting;

    public static void Quit() {

      quitting = true;

    }

  }

}

namespace UnityEngine.UI {

  public class Text : Component {

    public string text;

  }

}
