/*
 * A static singleton kept across scene loads; an animal field set to 1 makes Btn_control_Script
 * load that animal's "2" scene.
 */
using UnityEngine;

class RoomManager {
    public static RoomManager Inst = new RoomManager();
    public int lion;
    public int begemot;
    public int cherepaha;
    public int lemura;
    public int pingvin;
    public int zebra;
    public int slon;
    public int tiger;
    public int makaka;
    public int heiht;
    public int widtch;
    public int inter_control;
    public int sound_control;
}
