/*
 * Popup that fills its grid with nine TuJianGrid entries named hi0 to hi8 on Awake and shows its
 * own object name in a label every frame. It can spawn a nested copy named after itself, with a
 * background callback that removes it.
 */
using UnityEngine;

public class TuJian : PopFVUI
{
	public UILabel ul;
	public UIGrid uiGrid;
	
	
	protected override void Awake()
	{
		base.Awake ();
		testCHI ();
		testCHI ();
		testCHI ();
		testCHI ();
		testCHI ();
		testCHI ();
		testCHI ();
		testCHI ();
		testCHI ();
	}
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		ul.text = name;	
	}
	
	public void create(){
		var tt = UIUtil.createComponentUI("TuJian",null,true) as TuJian;
		// Names chain with each nesting: X becomes X->tj, then X->tj->tj.
		tt.name = name+"->tj";
		UIUtil.addBGCB (tt.gameObject,tt.remove);
	}
	public void remove(){
		UIUtil.removeUI (this.gameObject);	
	}
	
	int ii=0;
	public void testCHI(){
		var a =  UIUtil.createComponentUI("TuJianGrid",uiGrid.gameObject) as TuJianGrid;
		a.name = "hi"+ii++;
	}
}
