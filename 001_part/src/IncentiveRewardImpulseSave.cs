/*
 * Handles the outcome of an impulse-save incentive for the current machine's
 * ImpulseSavePremiumItem. DefaultReward encodes the item's three ids as a comma-separated string,
 * and on_success decodes such a string back onto the item before applying its effects. On failure,
 * a no-ad dialog opens instead, and the two private listeners on its buy button report presses and
 * purchases. Every path looks the item up again and does nothing when there is no current machine
 * or the lookup is not an ImpulseSavePremiumItem.
 */
using UnityEngine;
using System;

public class IncentiveRewardImpulseSave : IncentiveReward 
{
	public static event Action<string> on_impulse_save_event;
	public static event Action<string, string> on_no_ad_dialog_event;  

   	/// <summary>
   	/// Created with new, so this instance is separate from any copy set up in a scene; its dialog id
   	/// is given where the field is declared.
   	/// </summary>
   	private static IncentiveRewardImpulseSave s_instance = null;
    /// <summary>
    /// Created lazily on first access and then shared.
    /// </summary>
    public static IncentiveRewardImpulseSave Instance
    { 
        get
        {
            if (s_instance == null)
            { 
                s_instance = new IncentiveRewardImpulseSave();
            } 
			return s_instance;
        } 
    }

	#region IncentiveReward

	public override IncentiveRewardType Identifier 
	{
		get 
		{
			return IncentiveRewardType.ImpulseSave;
		}
	}

	public override string DefaultReward 
	{
		get 
		{
			if (MachineProxy.HasCurrentMachine)
			{
				ImpulseSavePremiumItem premium_item = MachineProxy.CurrentMachine.get_premium_item(Identifier.ToString()) as ImpulseSavePremiumItem;
				if (premium_item != null)
				{
					// Example: system "s", group "g", item "i" gives "s,g,i", the same three-part
					// form that on_success splits.
					return premium_item.SystemId + "," + premium_item.GroupID + "," + premium_item.ItemID;
				}
			}	
			return string.Empty; 
		}
	}

	public override void on_success(string reward)
	{
		if (!MachineProxy.HasCurrentMachine)
		{
			return;
		}
				ImpulseSavePremiumItem premium_item = MachineProxy.CurrentMachine.get_premium_item(Identifier.ToString()) as ImpulseSavePremiumItem;
		
		if (premium_item != null)
 		{
			string[] data = reward.Split(',');
			
			// Only a three-part string overwrites the ids; any other count leaves the item's
			// current ids in place before effects apply.
			if (data.Length == 3)
			{
				premium_item.SystemId = data[0];
				premium_item.GroupID = data[1];
				premium_item.ItemID = data[2];
			}
			
			// The id is read before apply_effects runs, and the event receives that value.
			string system_id = premium_item.SystemId;
			premium_item.apply_effects();
			if (on_impulse_save_event != null)
			{
				on_impulse_save_event(system_id);
			}
		}
	}
	
	public override void on_failure()
	{
		ImpulseSavePremiumItem impulse_save_item;
		
		if (!MachineProxy.HasCurrentMachine)
		{
			return;
		}
		
		impulse_save_item = MachineProxy.CurrentMachine.get_premium_item(Identifier.ToString()) as ImpulseSavePremiumItem;
		if (impulse_save_item == null)
		{
			return;
		}
		
		GameObject impulse_save_dialog = MonoBehaviourSingleton<DialogManager>.Instance.open_from_id(m_impulse_save_dialog_resource_id, impulse_save_item.DialogDisplayParams);
		
		// Both listeners are attached to the first BonusItemButton found in the opened dialog;
		// they ignore their arguments and report by the item's system id.
		BonusItemButton impulse_save_no_ad_dialog_buy_button = impulse_save_dialog.GetComponentInChildren<BonusItemButton>();
		impulse_save_no_ad_dialog_buy_button.on_button_pressed_event += on_no_ad_dialog_button_pressed_listener;
		impulse_save_no_ad_dialog_buy_button.on_purchase_made_event += on_no_ad_dialog_purchased_listener;
		
		if (on_no_ad_dialog_event != null)
		{
			// The labels "Displayed", "Pressed" and "Purchase" let subscribers tell the three
			// no-ad dialog stages apart.
			on_no_ad_dialog_event("Displayed", impulse_save_item.SystemId);
		}
	}
	
	private void on_no_ad_dialog_button_pressed_listener(string identifier, bool show_confirmation)
	{
		ImpulseSavePremiumItem impulse_save_item;
		
		if (!MachineProxy.HasCurrentMachine)
		{
			return;
		}
		
		impulse_save_item = MachineProxy.CurrentMachine.get_premium_item(Identifier.ToString()) as ImpulseSavePremiumItem;
		if (impulse_save_item == null)
		{
			return;
		}
		
		if (on_no_ad_dialog_event != null)
		{
			on_no_ad_dialog_event("Pressed", impulse_save_item.SystemId);
		}
	}
	
	private void on_no_ad_dialog_purchased_listener(string identifier, string source)
	{
		ImpulseSavePremiumItem impulse_save_item;
		
		if (!MachineProxy.HasCurrentMachine)
		{
			return;
		}
		
		impulse_save_item = MachineProxy.CurrentMachine.get_premium_item(Identifier.ToString()) as ImpulseSavePremiumItem;
		if (impulse_save_item == null)
		{
			return;
		}
		
		if (on_no_ad_dialog_event != null)
		{
			on_no_ad_dialog_event("Purchase", impulse_save_item.SystemId);
		}
	}

	#endregion

	[SerializeField]
	private ResourceID m_impulse_save_dialog_resource_id = new ResourceID("Dialogs/ImpulseSaveNoAdDialog");
}
