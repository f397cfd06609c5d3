// Stand-in for the ad plug-in: the component on the object tagged "Ads" that play_Match asks to
// show an ad. It shows none; it counts the requests so the start and the tests can read them.
[System.Serializable()] public class AdPlugin : UnityEngine.MonoBehaviour
{

	public int requests = 0;


	public virtual void showAdInit()
	{
		this.requests++;
	}
}
