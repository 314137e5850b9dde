#!/usr/bin/env dotnet
#:package Lib.Harmony@2.4.3
#:include ../src/*.cs
#:property PublishAot=false
#:property WarningLevel=0
// Stand-in for the game, Unity and BepInEx: only the members that the mod calls.
new BossDirections.BossDirections().Awake();
new Player([new() { m_dropPrefab = new() { name = args[0] } }], new Fireplace()).UseHotbarItem(1);

namespace UnityEngine { public class GameObject { public string name; public T GetComponent<T>() where T : class => this as T; public T GetComponentInParent<T>() where T : class => this as T; } }
namespace BepInEx { public class BepInPlugin(string guid, string name, string version) : Attribute; public class BaseUnityPlugin; }
public class Fireplace : UnityEngine.GameObject;
public class ItemDrop { public class ItemData { public UnityEngine.GameObject m_dropPrefab; } }
public class Inventory : List<ItemDrop.ItemData> { public ItemDrop.ItemData GetItemAt(int x, int y) => this[x]; }
public class Player(Inventory inventory, UnityEngine.GameObject hover) { public Inventory GetInventory() => inventory; public UnityEngine.GameObject GetHoverObject() => hover; public void UseHotbarItem(int index) => Console.WriteLine("used"); }
public class MessageHud { public static MessageHud instance = new(); public enum MessageType { Center } public void ShowMessage(MessageType type, string text) => Console.WriteLine(text); }
