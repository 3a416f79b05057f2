// Stand-in for the phone (a device, not rebuilt), beside the engine stand-in: its model and its
// location service answer with what the host sets.
namespace UnityEngine {

	public enum iPhoneGeneration { Unknown, iPhone5, iPhone5C, iPhone5S }

	public static class iPhoneSettings {
		// The phone's model, set by the host.
		public static iPhoneGeneration generation;
	}

	public enum LocationServiceStatus { Stopped, Initializing, Running, Failed }

	public struct LocationInfo {
		public float latitude, longitude, altitude, horizontalAccuracy;
		public double timestamp;
	}

	public class LocationService {
		// The position the host gives the phone; with none, the service fails.
		public LocationInfo? given;
		public LocationServiceStatus status;
		public LocationInfo lastData;

		public void Start(float desiredAccuracyInMeters) {
			status = given.HasValue ? LocationServiceStatus.Running : LocationServiceStatus.Failed;
			lastData = given.GetValueOrDefault();
		}

		public void Stop() {
			status = LocationServiceStatus.Stopped;
		}
	}
}
