/*
 * Callback proxy for Java login results; both the success and failure handlers do nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UnityLoginListener : AndroidJavaProxy
{
	public UnityLoginListener() : base( "com.brirarix.unity.listener.UnityLoginListener" ) { }

	public void onSuccess( string userInfoJsonString )
	{

	}

	public void onFailed( string msg )
	{

	}

}
