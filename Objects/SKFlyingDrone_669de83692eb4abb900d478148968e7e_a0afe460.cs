/*
 * Binds a scene GameObject to the drone's wrapper by passing it straight to the
 * SKFlyingDroneWrapper base constructor; the class adds no members of its own.
 */
using UnityEngine;
using System;
using Varwin;
using Varwin.Public;
using Varwin.Types.SKFlyingDrone_669de83692eb4abb900d478148968e7e;
using Varwin.Data;
using Varwin.Data.ServerData;
using Varwin.WebApi;
using Varwin.Models.Data;
using Object = System.Object;
public class SKFlyingDrone_669de83692eb4abb900d478148968e7e_a0afe460: Varwin.Types.SKFlyingDrone_669de83692eb4abb900d478148968e7e.SKFlyingDroneWrapper
 { 
		public SKFlyingDrone_669de83692eb4abb900d478148968e7e_a0afe460(GameObject gameObject) : base(gameObject) { }
	}
