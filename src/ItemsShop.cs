/*
 * Editor-creatable shop item asset holding an icon, valor and name.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "New Item", menuName = "Inventory/Item")]
public class ItemsShop : ScriptableObject {
    public Sprite icon;
    public int valor; 
    public string name = "New Item";
}
