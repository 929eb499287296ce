/*
 * Drives a four-wheel car from keyboard input each physics step: Space hides six labels and starts
 * play, Escape quits, and once playing the axes set front-wheel torque and steering while holding
 * Space brakes all four wheels.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarCs : MonoBehaviour {


  public bool play = false;

  float MaximaDirecao = 40;
  float ForcaDeAceleracao = 10000;
  float BrakePower = 1e+38f;

  public float ForceNow;
  public float AngleNow;
  public float BrakeNow;

  public Rigidbody RigitBody;

  public WheelCollider WL;
  public WheelCollider WR;
  public WheelCollider RL;
  public WheelCollider RR;

  public Text txt1;
  public Text txt2;
  public Text txt3;
  public Text txt4;
  public Text txt5;
  public Text txt6;

  public GameObject Cam;

  public Screen j;


  void FixedUpdate() {


    if ( !play ) {

      if ( Input.GetKey( KeyCode.Space ) ) {

        txt1.gameObject.SetActive( false );
        txt2.gameObject.SetActive( false );
        txt3.gameObject.SetActive( false );
        txt4.gameObject.SetActive( false );
        txt5.gameObject.SetActive( false );
        txt6.gameObject.SetActive( false );

        // The same held Space press also reaches the brake branch below in this step, so the car
        // starts braked until Space is released.
        play = true;

      }

    }

    if ( Input.GetKey( KeyCode.Escape ) ) {

      Application.Quit();

    }

    // Mass is reset every step, even before play starts.
    RigitBody.mass = 2500;

    if ( !play )
      return;

    ForceNow = Input.GetAxis( "Vertical" ) * ForcaDeAceleracao;
    // Axes run from -1 to 1, so full left gives -40 degrees of steering.
    AngleNow = Input.GetAxis( "Horizontal" ) * MaximaDirecao;
    BrakeNow = WL.brakeTorque;

    WL.steerAngle = AngleNow;
    WR.steerAngle = AngleNow;

    if ( Input.GetKey( KeyCode.Space ) ) {

      WL.brakeTorque = BrakePower;
      WR.brakeTorque = BrakePower;
      RL.brakeTorque = BrakePower;
      RR.brakeTorque = BrakePower;

    } else
    {

      WL.motorTorque = ForceNow;
      WR.motorTorque = ForceNow;

      WL.brakeTorque = 0;
      WR.brakeTorque = 0;
      RL.brakeTorque = 0;
      RR.brakeTorque = 0;

    }

  }
}
