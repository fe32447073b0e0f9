/*
 * Declares a generic delegate for functions taking four arguments by value and a fifth by
 * reference.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;
using Varwin.UI;
using Varwin.Data.ServerData;
using Varwin.Data;
using Varwin.Models.Data;

internal delegate TResult RefArgumentFunction<T1, T2, T3, T4, T5, TResult>(T1 p0, T2 p1, T3 p2, T4 p3, ref T5 p4);
