/*
 * Reveals level-select buttons from saved progress. At start it reads twenty integer keys, lvl1
 * through lvl20, from PlayerPrefs, and for each key holding exactly 1 it activates the button for
 * the level after it. The chain is offset by one, so lvl1 opens button2 and lvl20 opens
 * buttonnext, and no button for the first level is touched. This script only switches buttons on,
 * so each button's starting state comes from the scene.
 */
using UnityEngine;

public class levelunlocker : MonoBehaviour {
	/// <summary>
	/// Each lvlNcheck field holds the value read for key lvlN and is public, so the loaded progress
	/// shows in the inspector while playing.
	/// </summary>
	public int lvl1check;
	public GameObject  button2;
	public int lvl2check;
	public GameObject  button3;
	public int lvl3check;
	public GameObject  button4;
	public int lvl4check;
	public GameObject  button5;
	public int lvl5check;
	public GameObject  button6;
	public int lvl6check;
	public GameObject  button7;
	public int lvl7check;
	public GameObject  button8;
	public int lvl8check;
	public GameObject  button9;
	public int lvl9check;
	public GameObject  button10;
	public int lvl10check;	
	public GameObject  button11;
	public int lvl11check;
	public GameObject  button12;
	public int lvl12check;
	public GameObject  button13;
	public int lvl13check;
	public GameObject  button14;
	public int lvl14check;
	public GameObject  button15;
	public int lvl15check;
	public GameObject  button16;
	public int lvl16check;
	public GameObject  button17;
	public int lvl17check;
	public GameObject  button18;
	public int lvl18check;
	public GameObject  button19;
	public int lvl19check;
	public GameObject  button20;
	public int lvl20check;	
	public GameObject  buttonnext;
	
	void Start () {
		
		// A missing key reads as 0, so on a fresh install every check is 0 and no button is
		// activated.
		lvl1check = PlayerPrefs.GetInt ("lvl1");
		lvl2check = PlayerPrefs.GetInt ("lvl2");
		lvl3check = PlayerPrefs.GetInt ("lvl3");
		lvl4check = PlayerPrefs.GetInt ("lvl4");
		lvl5check = PlayerPrefs.GetInt ("lvl5");
		lvl6check = PlayerPrefs.GetInt ("lvl6");
		lvl7check = PlayerPrefs.GetInt ("lvl7");
		lvl8check = PlayerPrefs.GetInt ("lvl8");
		lvl9check = PlayerPrefs.GetInt ("lvl9");
		lvl10check = PlayerPrefs.GetInt ("lvl10");	
		lvl11check = PlayerPrefs.GetInt ("lvl11");
		lvl12check = PlayerPrefs.GetInt ("lvl12");
		lvl13check = PlayerPrefs.GetInt ("lvl13");
		lvl14check = PlayerPrefs.GetInt ("lvl14");
		lvl15check = PlayerPrefs.GetInt ("lvl15");
		lvl16check = PlayerPrefs.GetInt ("lvl16");
		lvl17check = PlayerPrefs.GetInt ("lvl17");
		lvl18check = PlayerPrefs.GetInt ("lvl18");
		lvl19check = PlayerPrefs.GetInt ("lvl19");
		lvl20check = PlayerPrefs.GetInt ("lvl20");
		
		// Only the value 1 counts, and a key holding 2 or any other number leaves the next button
		// as it was; for example, if only lvl3 is 1, button4 is the single button switched on.
		if (lvl1check == 1) {
			button2.SetActive (true); }
		if (lvl2check == 1) {
			button3.SetActive (true); }
		if (lvl3check == 1) {
			button4.SetActive (true); }
		if (lvl4check == 1) {
			button5.SetActive (true); }
		if (lvl5check == 1) {
			button6.SetActive (true); }
		if (lvl6check == 1) {
			button7.SetActive (true); }
		if (lvl7check == 1) {
			button8.SetActive (true); }
		if (lvl8check == 1) {
			button9.SetActive (true); }
		if (lvl9check == 1) {
			button10.SetActive (true); }
		if (lvl10check == 1) {
			button11.SetActive (true); }
		if (lvl11check == 1) {
			button12.SetActive (true); }	
		if (lvl12check == 1) {
			button13.SetActive (true); }
		if (lvl13check == 1) {
			button14.SetActive (true); }
		if (lvl14check == 1) {
			button15.SetActive (true); }
		if (lvl15check == 1) {
			button16.SetActive (true); }
		if (lvl16check == 1) {
			button17.SetActive (true); }
		if (lvl17check == 1) {
			button18.SetActive (true); }
		if (lvl18check == 1) {
			button19.SetActive (true); }
		if (lvl19check == 1) {
			button20.SetActive (true); }
		// The last level opens buttonnext instead of a numbered button.
		if (lvl20check == 1) {
			buttonnext.SetActive (true); }
	}
}
