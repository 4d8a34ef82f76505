/*
 * Puts one dog's picture on the Image of this object. Each of the 52 public methods hands its
 * dog's fixed slot to ShowPortrait, which takes that sprite from portraits and replaces the
 * Image's sprite. The portrait shown is therefore whichever method ran last. The Image, and a
 * portraits array of at least 52 entries, must be in place before any call.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows a petted dog's picture on the Image of this object. portraits holds one sprite per dog in
/// the same alphabetical slot order as PupInfoManager's pupImages, 0 for bo up to 51 for ziggy.
/// </summary>
public class DogPortraits : MonoBehaviour
{
    /// <summary>
    /// Scenes fills it with 52 blank sprites named Sprite0 to Sprite51, so BoPortrait shows Sprite0
    /// and ZiggyPortrait shows Sprite51.
    /// </summary>
    public Sprite[] portraits;

    /// <summary>
    /// The Image is looked up on every call. A slot past the end of portraits throws
    /// IndexOutOfRangeException, and a missing Image throws when its sprite is set.
    /// </summary>
    void ShowPortrait(int slot)
    {
        GetComponent<Image>().sprite = portraits[slot];
    }

    /// <summary>
    /// Slots follow the alphabetical order of Scenes.Dogs and DogManager. Inserting a dog in the
    /// middle shifts every slot after it, in portraits too.
    /// </summary>
    public void BoPortrait() { ShowPortrait(0); }
    public void BuddyPortrait() { ShowPortrait(1); }
    public void CadburyPortrait() { ShowPortrait(2); }
    public void CalliePortrait() { ShowPortrait(3); }
    public void CapotePortrait() { ShowPortrait(4); }
    public void CiscoPortrait() { ShowPortrait(5); }
    public void CleoPortrait() { ShowPortrait(6); }
    public void CocoPortrait() { ShowPortrait(7); }
    public void CosmoPortrait() { ShowPortrait(8); }
    public void DaisyPortrait() { ShowPortrait(9); }
    public void DavePortrait() { ShowPortrait(10); }
    public void FinnPortrait() { ShowPortrait(11); }
    public void FlorencePortrait() { ShowPortrait(12); }
    public void GibsonPortrait() { ShowPortrait(13); }
    public void GilbertPortrait() { ShowPortrait(14); }
    public void GizmoPortrait() { ShowPortrait(15); }
    public void GraciePortrait() { ShowPortrait(16); }
    public void GunnerPortrait() { ShowPortrait(17); }
    public void HankPortrait() { ShowPortrait(18); }
    public void HariboPortrait() { ShowPortrait(19); }
    public void HercPortrait() { ShowPortrait(20); }
    public void IggyPortrait() { ShowPortrait(21); }
    public void IndyPortrait() { ShowPortrait(22); }
    public void JacintaPortrait() { ShowPortrait(23); }
    public void JessiePortrait() { ShowPortrait(24); }
    public void KimoPortrait() { ShowPortrait(25); }
    public void LemmyPortrait() { ShowPortrait(26); }
    public void LunaPortrait() { ShowPortrait(27); }
    public void MaebyPortrait() { ShowPortrait(28); }
    public void MichiPortrait() { ShowPortrait(29); }
    public void MissyPortrait() { ShowPortrait(30); }
    public void MitsuPortrait() { ShowPortrait(31); }
    public void MochiPortrait() { ShowPortrait(32); }
    public void MulderPortrait() { ShowPortrait(33); }
    public void NelliePortrait() { ShowPortrait(34); }
    public void OshiPortrait() { ShowPortrait(35); }
    public void PeachesPortrait() { ShowPortrait(36); }
    public void PenelopePortrait() { ShowPortrait(37); }
    public void PhineasPortrait() { ShowPortrait(38); }
    public void PiratePortrait() { ShowPortrait(39); }
    public void PoppyPortrait() { ShowPortrait(40); }
    public void PorterPortrait() { ShowPortrait(41); }
    public void RaisinPortrait() { ShowPortrait(42); }
    public void RemyPortrait() { ShowPortrait(43); }
    public void RooPortrait() { ShowPortrait(44); }
    public void SadiePortrait() { ShowPortrait(45); }
    public void SnickersPortrait() { ShowPortrait(46); }
    public void SophiePortrait() { ShowPortrait(47); }
    public void StarlyPortrait() { ShowPortrait(48); }
    public void TarPortrait() { ShowPortrait(49); }
    public void TaterPortrait() { ShowPortrait(50); }
    /// <summary>
    /// The last slot, 51, needs portraits to hold 52 sprites.
    /// </summary>
    public void ZiggyPortrait() { ShowPortrait(51); }
}
