using UnityEngine;

/// <summary>
/// Room movement state that ItemManager reads through conect: ido_In, the t8open and t14open
/// openings, and door, which blocks the orbs while it is not 0.
/// </summary>
public class MoveManager : MonoBehaviour {

	public int ido_In,t8open,t14open,door;
}
