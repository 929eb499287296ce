/*
 * Counts trigger hits on Finish-tagged objects, hiding each so it scores once, and shows the count
 * out of 10.
 */
using UnityEngine;
using UnityEngine.UI;

public class Crash : MonoBehaviour {

  public float score = 0;

  public Text CountText;

  private void OnTriggerEnter( Collider other ) {

    if ( other.gameObject.CompareTag( "Finish" ) ) {

      score++;
      other.gameObject.SetActive( false );

    }

    CountText.text = "Score : " + score.ToString() + "/10";

  }

}
