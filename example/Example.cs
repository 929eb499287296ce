// The start: does the engine's part, a physics step or a trigger a line of input.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Example {

  static void Main() {

    // Every part set here is read by the status line at the loop's end, which would throw on a
    // null one.
    CarCs car = new CarCs();
    car.RigitBody = new Rigidbody();
    car.WL = new WheelCollider();
    car.WR = new WheelCollider();
    car.RL = new WheelCollider();
    car.RR = new WheelCollider();
    car.txt1 = new Text();
    car.txt2 = new Text();
    car.txt3 = new Text();
    car.txt4 = new Text();
    car.txt5 = new Text();
    car.txt6 = new Text();
    Crash crash = new Crash();
    crash.CountText = new Text();

    string line;
    while ( !Application.quitting && ( line = Console.ReadLine() ) != null ) {

      // A line such as "hit Wall" fires the crash trigger with a collider tagged Wall; any other
      // line is a physics step.
      if ( line.StartsWith( "hit " ) ) {

        Collider other = new Collider();
        other.gameObject.tag = line.Substring( 4 );
        Call( crash, "OnTriggerEnter", other );

      } else {

        // Keys count only for their own line: "Horizontal=-0.5 Space" holds Horizontal at -0.5 and
        // Space at 1, since a word without '=' gets 1.
        Input.held.Clear();
        foreach ( string word in line.Split( ' ', StringSplitOptions.RemoveEmptyEntries ) ) {

          string[] pair = word.Split( '=' );
          Input.held[ pair[ 0 ] ] = pair.Length > 1 ? float.Parse( pair[ 1 ] ) : 1;

        }
        Call( car, "FixedUpdate" );

      }
      Console.WriteLine( "play " + car.play + " texts " + car.txt1.gameObject.activeSelf + " mass " + car.RigitBody.mass
        + " steer " + car.WL.steerAngle + " motor " + car.WL.motorTorque + " brake " + car.RL.brakeTorque + " " + crash.CountText.text );

    }

  }

  /// <summary>
  /// Only non-public instance methods are looked up, by name; a missing one makes GetMethod return
  /// null, so the Invoke throws.
  /// </summary>
  static void Call( object target, string name, params object[] arguments ) {

    target.GetType().GetMethod( name, BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( target, arguments );

  }

}
